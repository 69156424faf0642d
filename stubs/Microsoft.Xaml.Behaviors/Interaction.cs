// Stand-in for Microsoft.Xaml.Behaviors.Interaction (package Microsoft.Xaml.Behaviors.Wpf), which no registry here serves.
using System.Collections.Specialized;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        /// <summary>
        /// Registered under another name than "Behaviors", so that XAML adds to the collection that
        /// GetBehaviors makes instead of reading the property's empty default.
        /// </summary>
        private static readonly DependencyProperty BehaviorsProperty =
            DependencyProperty.RegisterAttached("AttachedBehaviors", typeof(FreezableCollection<Behavior>), typeof(Interaction));

        /// <summary>
        /// Being a property value of the element, the collection hands the element's DataContext on
        /// to its behaviours; each one added is attached to the element, each one removed detached.
        /// </summary>
        public static FreezableCollection<Behavior> GetBehaviors(DependencyObject obj)
        {
            var behaviors = (FreezableCollection<Behavior>)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new FreezableCollection<Behavior>();
                ((INotifyCollectionChanged)behaviors).CollectionChanged += (sender, e) =>
                {
                    foreach (Behavior behavior in e.OldItems ?? new Behavior[0])
                        behavior.Detach();
                    foreach (Behavior behavior in e.NewItems ?? new Behavior[0])
                        behavior.Attach(obj);
                };
                obj.SetValue(BehaviorsProperty, behaviors);
            }
            return behaviors;
        }
    }
}
