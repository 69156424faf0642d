/*
 * Checks that players sort by name through their own comparison and print their name, and that
 * comparing a player with null throws.
 */
using System;
using System.Linq;
using Xunit;

namespace DynamicObjectTests.Tests
{
    public class PlayerTests
    {
        [Fact]
        public void PlayersSortByNameAndShowTheirName()
        {
            var players = new[] { new Player("Superman"), new Player("Catwoman"), new Player("Hulk") };

            Assert.Equal(new[] { "Catwoman", "Hulk", "Superman" }, players.OrderBy(p => p).Select(p => p.ToString()));
            Assert.Throws<NullReferenceException>(() => players[0].CompareTo(null));
        }
    }
}
