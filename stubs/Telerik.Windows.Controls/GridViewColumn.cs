// Stand-in for the grid columns of Telerik.Windows.Controls (Telerik UI for WPF), which no registry here serves.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Telerik.Windows.Controls
{
    public class GridViewColumn
    {
        public object Header { get; set; }

        public string UniqueName { get; set; }
    }

    public class GridViewDataColumn : GridViewColumn
    {
        public Type DataType { get; set; }
    }

    public class GridViewColumnCollection : ObservableCollection<GridViewColumn>
    {
        public void AddRange(IEnumerable<GridViewColumn> columns)
        {
            foreach (var column in columns)
                Add(column);
        }
    }
}
