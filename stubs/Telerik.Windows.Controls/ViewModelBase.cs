// Stand-in for Telerik.Windows.Controls.ViewModelBase (Telerik UI for WPF), which no registry here serves.
namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Base class of the program's view models; they call none of its members.
    /// </summary>
    public abstract class ViewModelBase
    {
    }
}
