using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace DependentCombosInColumns
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
            BindGrid();
        }
        /// <summary>
        /// Column indexes 0 and 1 are the Country and City columns declared in Window1.xaml.
        /// Reordering those columns breaks this method and the selection handler.
        /// </summary>
        private void BindGrid()
        {
            List<Location> list = new List<Location>();
            list.Add(new Location { Country = "USA", City = string.Empty });
            list.Add(new Location { Country = "Italy", City = string.Empty });

            RadGridView1.ItemsSource = list;

            ComboBoxEditorSettings setting = new ComboBoxEditorSettings();
            setting.ItemsSource = GetCountries();
            RadGridView1.Columns[0].EditorSettings = setting;

            // The city editor starts with no items. The selection handler fills it once a country
            // is picked.
            ComboBoxEditorSettings citySetting = new ComboBoxEditorSettings();
            RadGridView1.Columns[1].EditorSettings = citySetting;
        }

        /// <summary>
        /// The window-level ComboBox style wires this up, so it runs for every ComboBox in this
        /// window. Only a pick in the Country editor, whose items are the country list, refills the
        /// city list. Only the first added item is read, and it is cast to string.
        /// </summary>
        private void OnComboSelectionChanged(object sender, SelectionChangedEventArgs args)
        {
            // A selection change can add nothing. In that case the city list keeps its previous
            // items.
            if (args.AddedItems.Count > 0 && (sender as ComboBox).ItemsSource == RadGridView1.Columns[0].EditorSettings.ItemsSource)
            {
                RadGridView1.Columns[1].EditorSettings.ItemsSource = GetListOfCitiesForCountry((string)args.AddedItems[0]);
            }
            RadGridView1.UpdateLayout();
        }
        /// <summary>
        /// Any value other than "USA" gets the Italian cities.
        /// </summary>
        private IEnumerable GetListOfCitiesForCountry(string country)
        {
            if (country == "USA") return GetCitiesInUSA();
            else return GetCitiesInItaly();
        }
        private IEnumerable GetCitiesInItaly()
        {
            return new string[] { "Milano", "Rome" };
        }
        private IEnumerable GetCitiesInUSA()
        {
            return new string[] { "Las Vegas", "Los Angeles" };
        }

        private static IEnumerable GetCountries()
        {
            string[] countries = new string[2];
            countries[0] = "USA";
            countries[1] = "Italy";
            return countries;
        }
    }


    public class Location
    {
        public string Country { get; set; }
        public string City { get; set; }
    }
}
