// Stand-in for the Telerik RadGridView library: a small working grid built on WPF's own DataGrid.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Shows its rows in a DataGrid; each column added to Columns is added to that DataGrid.
    /// </summary>
    public class RadGridView : ContentControl
    {
        private readonly DataGrid grid = new DataGrid();
        private readonly ObservableCollection<GridViewDataColumn> columns = new ObservableCollection<GridViewDataColumn>();

        public RadGridView()
        {
            Content = grid;
            columns.CollectionChanged += (sender, args) =>
            {
                foreach (GridViewDataColumn column in args.NewItems) grid.Columns.Add(column);
            };
        }

        public ObservableCollection<GridViewDataColumn> Columns
        {
            get { return columns; }
        }

        public IEnumerable ItemsSource
        {
            get { return grid.ItemsSource; }
            set { grid.ItemsSource = value; }
        }

        public bool AutoGenerateColumns
        {
            get { return grid.AutoGenerateColumns; }
            set { grid.AutoGenerateColumns = value; }
        }
    }

    /// <summary>
    /// Shows the bound value as text and edits it in a new ComboBox filled from EditorSettings.
    /// </summary>
    public class GridViewDataColumn : DataGridBoundColumn
    {
        public Binding DataMemberBinding
        {
            get { return (Binding)Binding; }
            set { Binding = value; }
        }

        public ComboBoxEditorSettings EditorSettings { get; set; }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            TextBlock text = new TextBlock();
            BindingOperations.SetBinding(text, TextBlock.TextProperty, Binding);
            return text;
        }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            ComboBox combo = new ComboBox();
            combo.ItemsSource = EditorSettings.ItemsSource;
            BindingOperations.SetBinding(combo, Selector.SelectedItemProperty, Binding);
            return combo;
        }
    }

    public class ComboBoxEditorSettings
    {
        public IEnumerable ItemsSource { get; set; }
    }
}
