using System;
using System.IO;
using System.Linq;
using Sons.Items.Core;
using SonsSdk;
using SUI;
using Xunit;

// Config, the item database and the current directory are shared static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StackMod.Tests
{
    public class StackModTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this still holds the directory
        /// from before the switch.
        /// </summary>
        private readonly string previousDirectory = Directory.GetCurrentDirectory();
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own directory and
        /// config file.
        /// </summary>
        private readonly string directory = Directory.CreateTempSubdirectory().FullName;

        public StackModTests()
        {
            // This must come before Config.Init: CreateFileCategory builds the file path from the
            // current directory at the moment it is called.
            Directory.SetCurrentDirectory(directory);
            // Load rebuilds Items from items.csv, which undoes the MaxAmount changes an earlier
            // test made.
            ItemDatabaseManager.Load();
            Config.Init();
        }

        public void Dispose()
        {
            // Switches back first so that the directory being deleted, with its UserData file, is
            // no longer the current one.
            Directory.SetCurrentDirectory(previousDirectory);
            Directory.Delete(directory, true);
        }

        /// <summary>
        /// A relative path, so it resolves inside the test's temporary directory.
        /// </summary>
        private static string ConfigPath => Path.Combine("UserData", "StackMod.cfg");

        /// <summary>
        /// List.Find returns null for an unknown id, so a wrong id fails here with a
        /// NullReferenceException.
        /// </summary>
        private static int MaxAmount(int id) => ItemDatabaseManager.ItemById(id).MaxAmount;

        [Fact]
        public void StartingTheModThenChangingASettingOnItsPageReachesTheItemAndTheFile()
        {
            SonsMod mod = new StackMod();
            mod.OnInitializeMod();
            mod.OnSdkInitialized();
            mod.OnGameStart();

            // Change converts "50" through SetText to the entry's type, saves it, and then runs
            // the mod's callback. It returns true only when the page has an entry with this
            // identifier.
            Assert.True(SettingsRegistry.GetEntry("StackMod").Change("MaxRopeCount", "50"));

            Assert.Equal(50, MaxAmount(403));
            Assert.Contains("MaxRopeCount = 50", File.ReadAllText(ConfigPath));
            new StackModUi().RequiredList();
            Assert.NotNull(SettingsRegistry.GetEntry("StackMod"));
        }

        [Fact]
        public void TheFirstInitWritesTheDefaultsAndTheNextInitReadsAnEditedValue()
        {
            // Nothing in this test writes the file; it exists because CreateEntry wrote each
            // missing default during the constructor's Config.Init.
            var text = File.ReadAllText(ConfigPath);
            Assert.Contains("[craftingItems]", text);
            Assert.Contains("MaxRopeCount = 8", text);
            Assert.Contains("MaxCashCount = 1000000", text);

            File.WriteAllText(ConfigPath, text.Replace("MaxRopeCount = 8", "MaxRopeCount = 30"));
            // This time CreateEntry finds the edited line, so the entry takes 30 from the file
            // instead of its default.
            Config.Init();

            Assert.Equal("30", Config.maxRopeStack.Value);
        }

        [Fact]
        public void ConfigValuesLandOnTheirItems()
        {
            Config.maxRopeStack.Value = "50";
            Config.maxClothStack.Value = "70";
            Config.maxCoinStack.Value = "90";

            StackMod.ApplySettings();

            Assert.Equal(50, MaxAmount(403));
            Assert.Equal(70, MaxAmount(415));
            Assert.Equal(90, MaxAmount(502));
        }

        [Fact]
        public void OutOfRangeValuesAreClampedAndOnesThatDoNotParseLeaveTheItem()
        {
            Config.maxTapeStack.Value = "0";
            Config.maxWireStack.Value = "1500000000";
            Config.maxRopeStack.Value = "50";
            StackMod.ApplySettings();
            // "fifty" does not parse, and the test expects item 403 to keep the 50 applied just
            // before.
            Config.maxRopeStack.Value = "fifty";
            StackMod.ApplySettings();

            Assert.Equal(1, MaxAmount(419));
            Assert.Equal(999999999, MaxAmount(418));
            Assert.Equal(50, MaxAmount(403));
        }

        [Fact]
        public void SeedsSolafiteAndCashHaveTheirOwnRanges()
        {
            Config.maxPlantStack.Value = "40";
            Config.maxSeedStack.Value = "5000";
            Config.maxSolafiteStack.Value = "2000000";
            // A zero is expected to stay zero here, whereas a zero for tape is raised to 1.
            Config.maxCashStack.Value = "0";

            StackMod.ApplySettings();

            Assert.Equal(999, MaxAmount(596));
            Assert.Equal(40, MaxAmount(454));
            Assert.Equal(999999, MaxAmount(664));
            Assert.Equal(0, MaxAmount(496));
        }

        [Fact]
        public void TheAmmoSettingSetsAllFourteenAmmoAndWeaponIds()
        {
            Config.maxAmmoStack.Value = "77";

            StackMod.ApplySettings();

            Assert.Equal(14, ItemDatabaseManager.Items.Count(item => item.MaxAmount == 77));
        }

        [Fact]
        public void TheOverrideSetsEveryItemButAnEmptyOneLeavesThePerItemSizes()
        {
            Config.maxRopeStack.Value = "30";
            Config.itemsoverrideEnable.Value = true;
            // The override stack value is still at its default in the file here.
            StackMod.ApplySettings();
            Assert.Equal(30, MaxAmount(403));
            Assert.Equal(100, MaxAmount(419));

            Config.itemsoverrideStack.Value = "50";
            StackMod.ApplySettings();
            Assert.All(ItemDatabaseManager.Items, item => Assert.Equal(50, item.MaxAmount));
        }

        [Fact]
        public void InfiniteItemsSetEveryItemButTheOverrideWins()
        {
            Config.infiniteItems.Value = true;
            StackMod.ApplySettings();
            Assert.All(ItemDatabaseManager.Items, item => Assert.Equal(999999999, item.MaxAmount));

            Config.itemsoverrideEnable.Value = true;
            Config.itemsoverrideStack.Value = "50";
            StackMod.ApplySettings();
            Assert.All(ItemDatabaseManager.Items, item => Assert.Equal(50, item.MaxAmount));
        }
    }
}
