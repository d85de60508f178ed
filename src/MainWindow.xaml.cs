using System.Windows;
using System.Windows.Controls;



namespace PriraVan
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Row type for the grid; its property names must match the column Binding paths exactly,
        /// including lowercase status.
        /// </summary>
        public class APIData
        {
            public string status{ get; set; }
            public string BigDiameter{ get; set; }
            public string SmallDiameter{ get; set; }
        }
    }
}
