/*
 * Checks that a row's cells are reached by column name both dynamically and through Get, and that
 * only CreateOrSet adds a cell that is absent.
 */
using System.Collections.Generic;
using Xunit;

namespace DynamicObjectTests.Tests
{
    public class RowViewModelTests
    {
        [Fact]
        public void CellsAreReachedByColumnName()
        {
            var row = new RowViewModel(new Dictionary<string, CellViewModel> { { "Power", new CellViewModel(4) } });
            dynamic cells = row;

            Assert.Equal(4, (int)cells.Power);
            // A name with no cell reads as null instead of failing.
            Assert.Null(cells.Speed);

            cells.Power = 7;
            cells.Speed = 3;
            Assert.Equal(7, row.Get("Power").Value);
            Assert.Null(row.Get("Speed"));

            row.CreateOrSet("Speed", 2);
            row.CreateOrSet("Power", 9);
            Assert.Equal(2, (int)cells.Speed);
            Assert.Equal(9, (int)cells.Power);
        }
    }
}
