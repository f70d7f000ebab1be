/*
 * Declares the application class; its constructor adds no setup of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace DependentCombosInColumns {
    public partial class App : Application {
        public App() {
        }
    }
}
