/*
 * Loads named tables of APIData rows from the URL in the ApiUrl app setting into a cache, lists
 * the table names in the combo box, and shows the chosen table's rows in the grid. The window is
 * its own DataContext, so the two observable collections feed those controls.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;



namespace PriraVan
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public ObservableCollection<string> tableList { get; } = new ObservableCollection<string>();
        public ObservableCollection<APIData> dataView { get; } = new ObservableCollection<APIData>();
        private Dictionary<string, List<APIData>> cache;

        public MainWindow()
        {
            InitializeComponent();
            DataContext = this;
            // The handler ignores its arguments, so nulls are fine; this first load fills the
            // cache before any selection reads it.
            updatebutton_click(null, null);
        }

        private void TablesList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            dataView.Clear();
            // The indexer throws on an unknown name, but names come only from cache.Keys.
            if (TableListComboBox.SelectedItem is string table)
                foreach (APIData row in cache[table])
                    dataView.Add(row);
        }

        private void APIDataGrid_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (APIDataGrid.SelectedItem is APIData row)
                MessageBox.Show("Status: " + row.status + "\nLarge Diameter: " + row.BigDiameter + "\nSmall Diameter: " + row.SmallDiameter);
        }

        private void updatebutton_click(object sender, RoutedEventArgs e)
        {
            // Saved before tableList.Clear() drops the selection, so it can be restored if that
            // table survives the reload.
            string selected = TableListComboBox.SelectedItem as string;
            cache = APIData.Fetch(ConfigurationManager.AppSettings["ApiUrl"]);
            tableList.Clear();
            foreach (string table in cache.Keys)
                tableList.Add(table);
            if (tableList.Contains(selected))
                TableListComboBox.SelectedItem = selected;
        }
    }
}
