// Stand-in for Telerik's RadGridView (Telerik UI for WPF), which no registry here serves:
// a plain WPF element that holds its columns and rows and draws no cells of its own.
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls.GridView
{
    public class RadGridView : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register(nameof(ItemsSource), typeof(IEnumerable), typeof(RadGridView));

        public GridViewColumnCollection Columns { get; } = new GridViewColumnCollection();

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }
    }
}
