// Stand-in for the game's own code: its item database (Sons.Items.Core), filled from items.csv
// beside the program, one line "id,name,maxAmount" per item. TheForest.Items: nothing in it
// is called; a placeholder lets the mod's using resolve.
using System;
using System.IO;

namespace Sons.Items.Core
{
    public class ItemData
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int MaxAmount { get; set; }
    }

    public static class ItemDatabaseManager
    {
        public static Il2CppSystem.Collections.Generic.List<ItemData> Items { get; private set; }

        // The game loads its items before any mod runs; a new load starts from items.csv again.
        public static void Load()
        {
            Items = new Il2CppSystem.Collections.Generic.List<ItemData>();
            foreach (var line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "items.csv")))
            {
                var fields = line.Split(',');
                Items.Add(new ItemData { Id = int.Parse(fields[0]), Name = fields[1], MaxAmount = int.Parse(fields[2]) });
            }
        }

        public static ItemData ItemById(int id) => Items.Find(item => item.Id == id);
    }
}

namespace TheForest.Items
{
    internal class Placeholder
    {
    }
}
