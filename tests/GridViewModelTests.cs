/*
 * Checks that a new GridViewModel starts with columns Player and Power and three rows in that
 * order.
 */
using System.Linq;
using Xunit;

namespace DynamicObjectTests.Tests
{
    public class GridViewModelTests
    {
        [Fact]
        public void StartsWithPlayersAndTheirPower()
        {
            var viewModel = new GridViewModel();

            Assert.Equal(new[] { "Player", "Power" }, viewModel.Columns.Select(c => c.UniqueName));
            // Joins each row's cell values in column order, e.g. "Catwoman 4".
            var cells = viewModel.Rows.Select(row => string.Join(" ", viewModel.Columns.Select(c => row.Get(c.UniqueName).Value)));
            Assert.Equal(new[] { "Catwoman 4", "Superman 1", "Hulk 5" }, cells);
        }
    }
}
