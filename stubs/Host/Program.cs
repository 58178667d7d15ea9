// The start: a stand-in for the game and its mod loader. It loads the game's item database,
// creates the mod found in the StackMod assembly and calls its hooks as the loader does, makes
// each "Identifier=Value" argument a player's change on the mod's settings page, then prints
// every item as "id<TAB>name<TAB>MaxAmount".
using System;
using System.Linq;
using System.Reflection;
using Sons.Items.Core;
using SonsSdk;
using SUI;

ItemDatabaseManager.Load();
var mod = (SonsMod)Activator.CreateInstance(Assembly.Load("StackMod").GetTypes().First(type => type.IsSubclassOf(typeof(SonsMod))));
mod.OnInitializeMod();
mod.OnSdkInitialized();
mod.OnGameStart();
foreach (var argument in args)
{
    var parts = argument.Split('=', 2);
    if (!SettingsRegistry.GetEntry(mod.Id).Change(parts[0], parts.Length > 1 ? parts[1] : ""))
    {
        Console.WriteLine($"The settings page has no setting {parts[0]}");
    }
}
foreach (var item in ItemDatabaseManager.Items)
{
    Console.WriteLine($"{item.Id}\t{item.Name}\t{item.MaxAmount}");
}
