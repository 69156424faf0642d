/*
 * Exposes a dictionary of cells as dynamic properties, so reading or writing a member by name
 * reaches that cell's Value.
 */
using System.Collections.Generic;
using System.Dynamic;

namespace DynamicObjectTests
{
    public class RowViewModel : DynamicObject
    {
        public RowViewModel(Dictionary<string, CellViewModel> cells)
        {
            _cells = cells;
        }

        private readonly Dictionary<string, CellViewModel> _cells;

        /// <summary>
        /// The member names are the dictionary keys, so adding a cell through CreateOrSet also adds
        /// a member.
        /// </summary>
        public override IEnumerable<string> GetDynamicMemberNames() => _cells.Keys;

        /// <summary>
        /// Always succeeds: an unknown name gives null instead of a runtime binder error.
        /// </summary>
        public override bool TryGetMember(GetMemberBinder binder, out object? result)
        {
            result = Get(binder.Name)?.Value;
            return true;
        }

        public override bool TrySetMember(SetMemberBinder binder, object? value)
        {
            // Dynamic assignment only updates existing cells; an unknown name is ignored but still
            // reported as success.
            if (Get(binder.Name) is not null)     
                CreateOrSet(binder.Name, value);

            return true;
        }

        /// <summary>
        /// Returns null when no cell has that key.
        /// </summary>
        public CellViewModel Get(string columnUniqueName) => _cells.ContainsKey(columnUniqueName) ? _cells[columnUniqueName] : null;

        /// <summary>
        /// Unlike dynamic assignment, this adds a new cell when the name has none.
        /// </summary>
        public void CreateOrSet(string columnUniqueName, object? value)
        {
            var cellViewModel = Get(columnUniqueName);

            if (cellViewModel is null)
            {
                cellViewModel = new CellViewModel(value);
                _cells.Add(columnUniqueName, cellViewModel);
            }
            else
            {
                cellViewModel.Value = value;
            }
        }    
    }
}
