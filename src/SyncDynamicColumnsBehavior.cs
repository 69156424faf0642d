/*
 * Mirrors a bindable column collection into the attached RadGridView's Columns and replaces the
 * grid's whole column set whenever the collection changes. Attach, detach, Loaded, Unloaded and
 * any new DynamicColumns value all call UpdateIsSynchronizationActive, which decides whether to
 * subscribe. Activate records the grid and collection it subscribed to. Deactivate then
 * unsubscribes and clears that same grid, even after AssociatedObject or DynamicColumns has
 * changed.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using Microsoft.Xaml.Behaviors;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace DynamicObjectTests
{
  public sealed class SyncDynamicColumnsBehavior : Behavior<RadGridView>
  {
    private bool _isSynchronizationActive = false;
    /// <summary>
    /// Set by Activate and reset by Deactivate, so both are non-null exactly while synchronization
    /// is active.
    /// </summary>
    private RadGridView? _synchronizedGrid = null;
    private ObservableCollection<GridViewColumn>? _synchronizedColumns = null;

    /// <summary>
    /// The change callback only re-evaluates state and does not copy any columns itself.
    /// </summary>
    public static readonly DependencyProperty DynamicColumnsProperty = 
        DependencyProperty.Register(nameof(DynamicColumns), typeof(ObservableCollection<GridViewColumn>), 
            typeof(SyncDynamicColumnsBehavior), 
            new PropertyMetadata(
                (d, e) => (d as SyncDynamicColumnsBehavior)!.OnDynamicColumnsChanged()));

    private RadGridView? Grid => this.AssociatedObject;
    public ObservableCollection<GridViewColumn>? DynamicColumns
    {
      get => (ObservableCollection<GridViewColumn>?)GetValue(DynamicColumnsProperty);
      set => SetValue(DynamicColumnsProperty, value);
    }

    protected override void OnAttached()
    {
      base.OnAttached();
      Grid!.Loaded += OnGridLoaded;
      Grid.Unloaded += OnGridUnloaded;
      UpdateIsSynchronizationActive();
    }

    protected override void OnDetaching()
    {
      Grid!.Unloaded -= OnGridUnloaded;
      Grid.Loaded -= OnGridLoaded;
      // isDetaching forces the inactive state, so the handler is removed and the columns are
      // cleared before the base detach runs.
      UpdateIsSynchronizationActive(isDetaching: true);
      base.OnDetaching();
    }

    private void OnGridLoaded(object sender, RoutedEventArgs e) => UpdateIsSynchronizationActive();
    private void OnGridUnloaded(object sender, RoutedEventArgs e) => UpdateIsSynchronizationActive();
    private void OnDynamicColumnsChanged() => UpdateIsSynchronizationActive();

    /// <summary>
    /// Sync runs only with an attached, loaded grid and a non-null collection; acting just on a
    /// change of state or of the collection keeps the event subscribed at most once.
    /// </summary>
    private void UpdateIsSynchronizationActive(bool isDetaching = false)
    {
      var isSynchronizationActive = (!isDetaching && (Grid is not null) && Grid.IsLoaded && (DynamicColumns is not null));
      // Example: swapping DynamicColumns for another non-null list while loaded keeps the state
      // true but fails the reference check, so the old list is unsubscribed and the new one
      // subscribed.
      if (isSynchronizationActive != _isSynchronizationActive || (isSynchronizationActive && DynamicColumns != _synchronizedColumns))
      {
        if (_isSynchronizationActive)
          this.Deactivate();
        _isSynchronizationActive = isSynchronizationActive;
        if (isSynchronizationActive)
          this.Activate();
      }
    }

    private void Activate()
    {
      _synchronizedGrid = Grid;
      _synchronizedColumns = DynamicColumns;
      _synchronizedColumns!.CollectionChanged += OnCollectionChanged;
      // A collection that already holds columns is copied at once; null event args are fine
      // because the handler reads only sender.
      if(_synchronizedColumns.Count > 0)
        OnCollectionChanged(_synchronizedColumns, null!);
    }

    private void Deactivate()
    {
      // This removes every grid column, including any the grid had outside the mirrored
      // collection.
      _synchronizedGrid!.Columns.Clear();
      _synchronizedColumns!.CollectionChanged -= OnCollectionChanged;
      _synchronizedGrid = null;
      _synchronizedColumns = null;
    }

    private void OnCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
      // Every change of any kind triggers a full rebuild, so the grid's columns always match the
      // collection's contents and order.
      _synchronizedGrid!.Columns.Clear();
      _synchronizedGrid.Columns.AddRange(sender as ObservableCollection<GridViewColumn>);
    }
  }
}
