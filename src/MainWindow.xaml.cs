using System.Windows;
using System.Windows.Controls;

namespace DynamicObjectTests
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Columns and rows come from bindings set up in the XAML.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
