/*
 * Wraps a display name; players order by culture-sensitive comparison of their names and print as
 * the name.
 */
using System;

namespace DynamicObjectTests
{
    public class Player : IComparable<Player>
    {
        public Player(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public int CompareTo(Player other) => Name.CompareTo(other.Name);

        public override string ToString() => Name;
    }
}
