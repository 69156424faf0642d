/*
 * Builds the data for a grid whose rows are dynamic objects: two typed columns and three sample
 * rows, each row a dictionary of cells keyed by column unique name. The constructor fills Columns
 * first, then assigns Rows from CreateRows. The keys in each row dictionary repeat the columns'
 * UniqueName strings, so a row's dynamic member names line up with the columns.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Telerik.Windows.Controls;

namespace DynamicObjectTests
{
    public sealed class GridViewModel : ViewModelBase
    {
        public GridViewColumnCollection Columns { get; } = new GridViewColumnCollection();
        public ObservableCollection<RowViewModel> Rows { get; } = new ObservableCollection<RowViewModel>();
    
        public GridViewModel()
        {
            Columns.AddRange(CreateColumns());
            // The get-only Rows can be assigned here, so this built collection replaces the one
            // from the initializer.
            Rows = CreateRows();
        }

        /// <summary>
        /// DataType states each column's cell value type: Player values order by name, Power values
        /// are plain integers.
        /// </summary>
        private GridViewColumn[] CreateColumns() => new GridViewColumn[] {
            new GridViewDataColumn { DataType = typeof(Player), Header = "Player", UniqueName = "Player" },
            new GridViewDataColumn { DataType = typeof(int), Header = "Power", UniqueName = "Power" },
        };

        /// <summary>
        /// Each row holds exactly one cell per column, keyed by the same strings used as UniqueName
        /// in CreateColumns.
        /// </summary>
        private ObservableCollection<RowViewModel> CreateRows() => new ObservableCollection<RowViewModel> {
            new RowViewModel(new Dictionary<string, CellViewModel>
            {
                { "Player", new CellViewModel(new Player("Catwoman")) },
                { "Power", new CellViewModel(4) },
            }),
            new RowViewModel(new Dictionary<string, CellViewModel>
            {
                { "Player", new CellViewModel(new Player("Superman")) },
                { "Power", new CellViewModel(1) },
            }),
            new RowViewModel(new Dictionary<string, CellViewModel>
            {
                { "Player", new CellViewModel(new Player("Hulk")) },
                { "Power", new CellViewModel(5) },
            }),
        };
    }
}
