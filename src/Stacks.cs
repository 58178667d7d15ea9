/*
 * Rewrites the maximum stack size (MaxAmount) of the item definitions held in ItemDatabaseManager.
 * InfItems raises every item to one fixed ceiling, ApplyOverride sets every item to a single
 * configured number, and ApplyConfigStacks sets chosen item IDs, alone or in small groups, from
 * separate Config entries. All three write to the same shared ItemData records, so whichever
 * method runs last decides the value of any item that more than one of them touches. Each
 * configured value is parsed from text and clamped before it is written, and a value that fails to
 * parse leaves its items unchanged.
 */
using RedLoader;
using Sons.Items.Core;
using System.Collections.Generic;
using UnityEngine;

namespace StackMod
{
    /// <summary>
    /// Keeps no state of its own. Every method writes straight into the item database, so a change
    /// takes effect on the ItemData objects that the database returns at the moment of the call.
    /// </summary>
    public class Stacks
    {
        /// <summary>
        /// Sets MaxAmount on every item currently in the database to 999999999, the same ceiling
        /// most clamps below use. It reads no configuration, and if the list is empty the loop
        /// simply does nothing.
        /// </summary>
        public static void InfItems()
        {
            // Walks the IL2CPP list with its own enumerator type instead of a C# foreach. MoveNext
            // must be called before the first read of Current, and it returns false once the list
            // is exhausted.
            Il2CppSystem.Collections.Generic.List<ItemData>.Enumerator enumerator = ItemDatabaseManager.Items.GetEnumerator();
            while (enumerator.MoveNext())
            {
                enumerator.Current.MaxAmount = 999999999;
            }
        }
        /// <summary>
        /// Applies one configured stack size to every item in the database. If it runs before
        /// ApplyConfigStacks, the per-item settings then overwrite the items they name and all
        /// other items keep this value.
        /// </summary>
        public static void ApplyOverride()
        {
            // TryParse returns false for empty text, non-numeric text such as "abc", or a number
            // outside int range such as "5000000000". In that case the whole block is skipped and
            // no item changes.
            if (int.TryParse(Config.itemsoverrideStack.Value, out int itemsoverrideStack))
            {
                // Keeps the value between 1 and 999999999, so a stack can never be set to zero or
                // a negative size. For example "-5" becomes 1, "2000000000" becomes 999999999, and
                // "64" stays 64.
                itemsoverrideStack = Mathf.Clamp(itemsoverrideStack, 1, 999999999);
                // Same enumeration as in InfItems, except that each item receives the clamped
                // configured value instead of the fixed ceiling.
                Il2CppSystem.Collections.Generic.List<ItemData>.Enumerator enumerator = ItemDatabaseManager.Items.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    enumerator.Current.MaxAmount = itemsoverrideStack;
                }
            }
        }
        /// <summary>
        /// Each if-block follows one pattern: read one Config entry as text, parse it, clamp it,
        /// then write it to one item ID named by the trailing comment, or to every ID in a small
        /// array. The blocks do not depend on each other, so one bad setting skips only its own
        /// items and the others still apply. Blocks run top to bottom, so a later block that writes
        /// the same ID as an earlier one overwrites it.
        /// </summary>
        public static void ApplyConfigStacks()
        {
            // A setting of "250" parses to 250, passes the clamp unchanged, and becomes the new
            // MaxAmount of the tape item.
            if (int.TryParse(Config.maxTapeStack.Value, out int maxTapeStack))
            {
                // The same 1 to 999999999 range as ApplyOverride, so "0" becomes 1 and an overly
                // large value is pulled down to the ceiling.
                maxTapeStack = Mathf.Clamp(maxTapeStack, 1, 999999999);
                ItemDatabaseManager.ItemById(419).MaxAmount = maxTapeStack; // Tape

            }
            if (int.TryParse(Config.maxClothStack.Value, out int maxClothStack))
            {
                maxClothStack = Mathf.Clamp(maxClothStack, 1, 999999999);
                ItemDatabaseManager.ItemById(415).MaxAmount = maxClothStack; // Cloth

            }
            if (int.TryParse(Config.maxWireStack.Value, out int maxWireStack))
            {
                maxWireStack = Mathf.Clamp(maxWireStack, 1, 999999999);
                ItemDatabaseManager.ItemById(418).MaxAmount = maxWireStack; // Wire

            }
            // The batteries setting here and the battery setting further down are separate Config
            // entries written to different item IDs, so each can hold its own limit.
            if (int.TryParse(Config.maxBatteriesStack.Value, out int maxBatteriesStack))
            {
                maxBatteriesStack = Mathf.Clamp(maxBatteriesStack, 1, 999999999);
                ItemDatabaseManager.ItemById(527).MaxAmount = maxBatteriesStack; // Batteries

            }
            // Rope, board and the blocks after them repeat the pattern exactly. Only the Config
            // entry and the item ID differ.
            if (int.TryParse(Config.maxRopeStack.Value, out int maxRopeStack))
            {
                maxRopeStack = Mathf.Clamp(maxRopeStack, 1, 999999999);
                ItemDatabaseManager.ItemById(403).MaxAmount = maxRopeStack; // Rope

            }
            if (int.TryParse(Config.maxBoardStack.Value, out int maxBoardStack))
            {
                maxBoardStack = Mathf.Clamp(maxBoardStack, 1, 999999999);
                ItemDatabaseManager.ItemById(416).MaxAmount = maxBoardStack; // Board

            }
            if (int.TryParse(Config.maxC4Stack.Value, out int maxC4Stack))
            {
                maxC4Stack = Mathf.Clamp(maxC4Stack, 1, 999999999);
                ItemDatabaseManager.ItemById(420).MaxAmount = maxC4Stack; // C4

            }
            if (int.TryParse(Config.maxVodkaStack.Value, out int maxVodkaStack))
            {
                maxVodkaStack = Mathf.Clamp(maxVodkaStack, 1, 999999999);
                ItemDatabaseManager.ItemById(414).MaxAmount = maxVodkaStack; // Vodka

            }
            if (int.TryParse(Config.maxWatchStack.Value, out int maxWatchStack))
            {
                maxWatchStack = Mathf.Clamp(maxWatchStack, 1, 999999999);
                ItemDatabaseManager.ItemById(410).MaxAmount = maxWatchStack; // Watch

            }
            if (int.TryParse(Config.maxCoinStack.Value, out int maxCoinStack))
            {
                maxCoinStack = Mathf.Clamp(maxCoinStack, 1, 999999999);
                ItemDatabaseManager.ItemById(502).MaxAmount = maxCoinStack; // Coin

            }
            if (int.TryParse(Config.maxStickStack.Value, out int maxStickStack))
            {
                maxStickStack = Mathf.Clamp(maxStickStack, 1, 999999999);
                ItemDatabaseManager.ItemById(392).MaxAmount = maxStickStack; // Stick

            }
            if (int.TryParse(Config.maxRockStack.Value, out int maxRockStack))
            {
                maxRockStack = Mathf.Clamp(maxRockStack, 1, 999999999);
                ItemDatabaseManager.ItemById(393).MaxAmount = maxRockStack; // Rock

            }
            // The small-rock setting targets a different ID from the rock block above, so the two
            // limits are set on their own even though both trailing comments say Rock.
            if (int.TryParse(Config.maxSmallRockStack.Value, out int maxSmallRockStack))
            {
                maxSmallRockStack = Mathf.Clamp(maxSmallRockStack, 1, 999999999);
                ItemDatabaseManager.ItemById(476).MaxAmount = maxSmallRockStack; // Rock

            }
            if (int.TryParse(Config.maxResinStack.Value, out int maxResinStack))
            {
                maxResinStack = Mathf.Clamp(maxResinStack, 1, 999999999);
                ItemDatabaseManager.ItemById(390).MaxAmount = maxResinStack; // Resin

            }
            if (int.TryParse(Config.maxMeshStack.Value, out int maxMeshStack))
            {
                maxMeshStack = Mathf.Clamp(maxMeshStack, 1, 999999999);
                ItemDatabaseManager.ItemById(553).MaxAmount = maxMeshStack; // Mesh

            }
            if (int.TryParse(Config.maxHookStack.Value, out int maxHookStack))
            {
                maxHookStack = Mathf.Clamp(maxHookStack, 1, 999999999);
                ItemDatabaseManager.ItemById(560).MaxAmount = maxHookStack; // Hook

            }
            if (int.TryParse(Config.maxGpsCaseStack.Value, out int maxGpsCaseStack))
            {
                maxGpsCaseStack = Mathf.Clamp(maxGpsCaseStack, 1, 999999999);
                ItemDatabaseManager.ItemById(657).MaxAmount = maxGpsCaseStack; // Gps Case

            }
            // The consumables from meds through the mixes each get their own entry, so plain and
            // plus versions of a mix can hold different limits.
            if (int.TryParse(Config.maxMedsStack.Value, out int maxMedsStack))
            {
                maxMedsStack = Mathf.Clamp(maxMedsStack, 1, 999999999);
                ItemDatabaseManager.ItemById(437).MaxAmount = maxMedsStack; // Meds

            }
            if (int.TryParse(Config.maxHealthMixStack.Value, out int maxHealthMixStack))
            {
                maxHealthMixStack = Mathf.Clamp(maxHealthMixStack, 1, 999999999);
                ItemDatabaseManager.ItemById(455).MaxAmount = maxHealthMixStack; // Health Mix

            }
            if (int.TryParse(Config.maxHealthMixPlusStack.Value, out int maxHealthMixPlusStack))
            {
                maxHealthMixPlusStack = Mathf.Clamp(maxHealthMixPlusStack, 1, 999999999);
                ItemDatabaseManager.ItemById(456).MaxAmount = maxHealthMixPlusStack; // Health Mix Plus

            }
            if (int.TryParse(Config.maxEnergyMixStack.Value, out int maxEnergyMixStack))
            {
                maxEnergyMixStack = Mathf.Clamp(maxEnergyMixStack, 1, 999999999);
                ItemDatabaseManager.ItemById(461).MaxAmount = maxEnergyMixStack; // Energy Mix

            }
            if (int.TryParse(Config.maxEnergyMixPlusStack.Value, out int maxEnergyMixPlusStack))
            {
                maxEnergyMixPlusStack = Mathf.Clamp(maxEnergyMixPlusStack, 1, 999999999);
                ItemDatabaseManager.ItemById(462).MaxAmount = maxEnergyMixPlusStack; // Energy Mix Plus

            }
            if (int.TryParse(Config.maxSolarStack.Value, out int maxSolarStack))
            {
                maxSolarStack = Mathf.Clamp(maxSolarStack, 1, 999999999);
                ItemDatabaseManager.ItemById(634).MaxAmount = maxSolarStack; // Solar

            }
            if (int.TryParse(Config.maxBatteryStack.Value, out int maxBatteryStack))
            {
                maxBatteryStack = Mathf.Clamp(maxBatteryStack, 1, 999999999);
                ItemDatabaseManager.ItemById(661).MaxAmount = maxBatteryStack; // Battery 

            }
            if (int.TryParse(Config.maxBulbStack.Value, out int maxBulbStack))
            {
                maxBulbStack = Mathf.Clamp(maxBulbStack, 1, 999999999);
                ItemDatabaseManager.ItemById(635).MaxAmount = maxBulbStack; // Bulb

            }
            if (int.TryParse(Config.maxRadioStack.Value, out int maxRadioStack))
            {
                maxRadioStack = Mathf.Clamp(maxRadioStack, 1, 999999999);
                ItemDatabaseManager.ItemById(590).MaxAmount = maxRadioStack; // Radio 

            }
            if (int.TryParse(Config.maxPotStack.Value, out int maxPotStack))
            {
                maxPotStack = Mathf.Clamp(maxPotStack, 1, 999999999);
                ItemDatabaseManager.ItemById(517).MaxAmount = maxPotStack; // Pot

            }
            // Food items, from meat and fish down to the bites, each read a separate setting and
            // go to a single ID.
            if (int.TryParse(Config.maxMeatStack.Value, out int maxMeatStack))
            {
                maxMeatStack = Mathf.Clamp(maxMeatStack, 1, 999999999);
                ItemDatabaseManager.ItemById(433).MaxAmount = maxMeatStack; // Meat

            }
            if (int.TryParse(Config.maxFishStack.Value, out int maxFishStack))
            {
                maxFishStack = Mathf.Clamp(maxFishStack, 1, 999999999);
                ItemDatabaseManager.ItemById(436).MaxAmount = maxFishStack; // Fish

            }
            if (int.TryParse(Config.maxMreStack.Value, out int maxMreStack))
            {
                maxMreStack = Mathf.Clamp(maxMreStack, 1, 999999999);
                ItemDatabaseManager.ItemById(438).MaxAmount = maxMreStack; // Mre

            }
            if (int.TryParse(Config.maxEnergyBarStack.Value, out int maxEnergyBarStack))
            {
                maxEnergyBarStack = Mathf.Clamp(maxEnergyBarStack, 1, 999999999);
                ItemDatabaseManager.ItemById(441).MaxAmount = maxEnergyBarStack; // Energy Bar

            }
            if (int.TryParse(Config.maxEnergyDrinkStack.Value, out int maxEnergyDrinkStack))
            {
                maxEnergyDrinkStack = Mathf.Clamp(maxEnergyDrinkStack, 1, 999999999);
                ItemDatabaseManager.ItemById(439).MaxAmount = maxEnergyDrinkStack; // Energy Drink

            }
            if (int.TryParse(Config.maxCannedFoodStack.Value, out int maxCannedFoodStack))
            {
                maxCannedFoodStack = Mathf.Clamp(maxCannedFoodStack, 1, 999999999);
                ItemDatabaseManager.ItemById(434).MaxAmount = maxCannedFoodStack; // Canned Food

            }
            if (int.TryParse(Config.maxCatFoodStack.Value, out int maxCatFoodStack))
            {
                maxCatFoodStack = Mathf.Clamp(maxCatFoodStack, 1, 999999999);
                ItemDatabaseManager.ItemById(464).MaxAmount = maxCatFoodStack; // Cat Food

            }
            if (int.TryParse(Config.maxRamenStack.Value, out int maxRamenStack))
            {
                maxRamenStack = Mathf.Clamp(maxRamenStack, 1, 999999999);
                ItemDatabaseManager.ItemById(421).MaxAmount = maxRamenStack; // Ramen

            }
            if (int.TryParse(Config.maxCrunchieStack.Value, out int maxCrunchieStack))
            {
                maxCrunchieStack = Mathf.Clamp(maxCrunchieStack, 1, 999999999);
                ItemDatabaseManager.ItemById(425).MaxAmount = maxCrunchieStack; // Crunchies

            }
            if (int.TryParse(Config.maxOysterStack.Value, out int maxOysterStack))
            {
                maxOysterStack = Mathf.Clamp(maxOysterStack, 1, 999999999);
                ItemDatabaseManager.ItemById(466).MaxAmount = maxOysterStack; // Oyster

            }
            if (int.TryParse(Config.maxEggStack.Value, out int maxEggStack))
            {
                maxEggStack = Mathf.Clamp(maxEggStack, 1, 999999999);
                ItemDatabaseManager.ItemById(401).MaxAmount = maxEggStack; // Eggs

            }
            if (int.TryParse(Config.maxSteakBiteStack.Value, out int maxSteakBiteStack))
            {
                maxSteakBiteStack = Mathf.Clamp(maxSteakBiteStack, 1, 999999999);
                ItemDatabaseManager.ItemById(570).MaxAmount = maxSteakBiteStack; // Steak Bite

            }
            if (int.TryParse(Config.maxBaconBiteStack.Value, out int maxBaconBiteStack))
            {
                maxBaconBiteStack = Mathf.Clamp(maxBaconBiteStack, 1, 999999999);
                ItemDatabaseManager.ItemById(571).MaxAmount = maxBaconBiteStack; // Bacon Bite

            }
            if (int.TryParse(Config.maxBrainBiteStack.Value, out int maxBrainBiteStack))
            {
                maxBrainBiteStack = Mathf.Clamp(maxBrainBiteStack, 1, 999999999);
                ItemDatabaseManager.ItemById(569).MaxAmount = maxBrainBiteStack; // Brain Bite

            }
            // Crafting drops such as shell, hide and feather follow the same single-ID pattern.
            if (int.TryParse(Config.maxShellStack.Value, out int maxShellStack))
            {
                maxShellStack = Mathf.Clamp(maxShellStack, 1, 999999999);
                ItemDatabaseManager.ItemById(506).MaxAmount = maxShellStack; // Shell

            }
            if (int.TryParse(Config.maxHideStack.Value, out int maxHideStack))
            {
                maxHideStack = Mathf.Clamp(maxHideStack, 1, 999999999);
                ItemDatabaseManager.ItemById(472).MaxAmount = maxHideStack; // Hide

            }
            if (int.TryParse(Config.maxFeatherStack.Value, out int maxFeatherStack))
            {
                maxFeatherStack = Mathf.Clamp(maxFeatherStack, 1, 999999999);
                ItemDatabaseManager.ItemById(479).MaxAmount = maxFeatherStack; // Feather

            }
            // One setting feeds a whole array of ammo IDs. Each ID in the array gets the same
            // clamped value, in the order listed.
            if (int.TryParse(Config.maxAmmoStack.Value, out int maxAmmoItemStack))
            {
                maxAmmoItemStack = Mathf.Clamp(maxAmmoItemStack, 1, 999999999);
                var ammoItemIds = new int[] { 646, 648, 644, 650, 647, 651, 642, 643, 652 }; // Ammo
                // The loop writes to each ID in turn. A parse failure above skips the entire group
                // rather than only some of its items.
                foreach (var itemId in ammoItemIds) { ItemDatabaseManager.ItemById(itemId).MaxAmount = maxAmmoItemStack; }
            }
            if (int.TryParse(Config.maxMolotovStack.Value, out int maxMolotovStack))
            {
                maxMolotovStack = Mathf.Clamp(maxMolotovStack, 1, 999999999);
                ItemDatabaseManager.ItemById(388).MaxAmount = maxMolotovStack; // Molotov

            }
            if (int.TryParse(Config.maxGrenadeStack.Value, out int maxGrenadeStack))
            {
                maxGrenadeStack = Mathf.Clamp(maxGrenadeStack, 1, 999999999);
                ItemDatabaseManager.ItemById(381).MaxAmount = maxGrenadeStack; // Grenade

            }
            if (int.TryParse(Config.maxBombStack.Value, out int maxBombStack))
            {
                maxBombStack = Mathf.Clamp(maxBombStack, 1, 999999999);
                ItemDatabaseManager.ItemById(417).MaxAmount = maxBombStack; // Bomb

            }
            if (int.TryParse(Config.maxSpearStack.Value, out int maxSpearStack))
            {
                maxSpearStack = Mathf.Clamp(maxSpearStack, 1, 999999999);
                ItemDatabaseManager.ItemById(474).MaxAmount = maxSpearStack; // Spear

            }
            if (int.TryParse(Config.maxFlareStack.Value, out int maxFlareStack))
            {
                maxFlareStack = Mathf.Clamp(maxFlareStack, 1, 999999999);
                ItemDatabaseManager.ItemById(440).MaxAmount = maxFlareStack; // Flare

            }
            // Body-part and bone items each have their own entry, so one can be limited without
            // affecting the others.
            if (int.TryParse(Config.maxHeadStack.Value, out int maxHeadStack))
            {
                maxHeadStack = Mathf.Clamp(maxHeadStack, 1, 999999999);
                ItemDatabaseManager.ItemById(482).MaxAmount = maxHeadStack; // Head

            }
            if (int.TryParse(Config.maxArmStack.Value, out int maxArmStack))
            {
                maxArmStack = Mathf.Clamp(maxArmStack, 1, 999999999);
                ItemDatabaseManager.ItemById(480).MaxAmount = maxArmStack; // Arm

            }
            if (int.TryParse(Config.maxLegStack.Value, out int maxLegStack))
            {
                maxLegStack = Mathf.Clamp(maxLegStack, 1, 999999999);
                ItemDatabaseManager.ItemById(481).MaxAmount = maxLegStack; // Leg

            }
            if (int.TryParse(Config.maxSkullStack.Value, out int maxSkullStack))
            {
                maxSkullStack = Mathf.Clamp(maxSkullStack, 1, 999999999);
                ItemDatabaseManager.ItemById(430).MaxAmount = maxSkullStack; // Skull

            }
            if (int.TryParse(Config.maxBoneStack.Value, out int maxBoneStack))
            {
                maxBoneStack = Mathf.Clamp(maxBoneStack, 1, 999999999);
                ItemDatabaseManager.ItemById(405).MaxAmount = maxBoneStack; // Bone

            }
            // The armor types, from creepy through hide armor, are set one ID at a time, each from
            // its own entry.
            if (int.TryParse(Config.maxCreepyArmorStack.Value, out int maxCreepyArmorStack))
            {
                maxCreepyArmorStack = Mathf.Clamp(maxCreepyArmorStack, 1, 999999999);
                ItemDatabaseManager.ItemById(593).MaxAmount = maxCreepyArmorStack; // Creepy Armor

            }
            if (int.TryParse(Config.maxBoneArmorStack.Value, out int maxBoneArmorStack))
            {
                maxBoneArmorStack = Mathf.Clamp(maxBoneArmorStack, 1, 999999999);
                ItemDatabaseManager.ItemById(494).MaxAmount = maxBoneArmorStack; // Bone Armor

            }
            if (int.TryParse(Config.maxSolafiteArmorStack.Value, out int maxSolafiteArmorStack))
            {
                maxSolafiteArmorStack = Mathf.Clamp(maxSolafiteArmorStack, 1, 999999999);
                ItemDatabaseManager.ItemById(727).MaxAmount = maxSolafiteArmorStack; // Solafite Armor

            }
            if (int.TryParse(Config.maxTechArmorStack.Value, out int maxTechArmorStack))
            {
                maxTechArmorStack = Mathf.Clamp(maxTechArmorStack, 1, 999999999);
                ItemDatabaseManager.ItemById(554).MaxAmount = maxTechArmorStack; // Tech Armor

            }
            if (int.TryParse(Config.maxLeafArmorStack.Value, out int maxLeafArmorStack))
            {
                maxLeafArmorStack = Mathf.Clamp(maxLeafArmorStack, 1, 999999999);
                ItemDatabaseManager.ItemById(473).MaxAmount = maxLeafArmorStack; // Leaf Armor

            }
            if (int.TryParse(Config.maxHideArmorStack.Value, out int maxHideArmorStack))
            {
                maxHideArmorStack = Mathf.Clamp(maxHideArmorStack, 1, 999999999);
                ItemDatabaseManager.ItemById(519).MaxAmount = maxHideArmorStack; // Hide Armor

            }
            // Reads Config.maxAmmoStack again, the same entry used by the ammo block above, and
            // applies it to the IDs listed under Weapons. Both groups therefore end up with the
            // same limit.
            if (int.TryParse(Config.maxAmmoStack.Value, out int maxAmmoStack))
            {
                maxAmmoStack = Mathf.Clamp(maxAmmoStack, 1, 999999999);
                var weaponsAmmoIds = new int[] { 362, 363, 364, 369, 387 }; // Weapons
                foreach (var itemId in weaponsAmmoIds) { ItemDatabaseManager.ItemById(itemId).MaxAmount = maxAmmoStack; }
            }
            // The zipline, bolt and arrow blocks each write one ID. The three arrow kinds use
            // separate settings and can differ.
            if (int.TryParse(Config.maxZiplineStack.Value, out int maxZiplineStack))
            {
                maxZiplineStack = Mathf.Clamp(maxZiplineStack, 1, 999999999);
                ItemDatabaseManager.ItemById(523).MaxAmount = maxZiplineStack; // Zipline

            }
            if (int.TryParse(Config.maxBoltStack.Value, out int maxBoltStack))
            {
                maxBoltStack = Mathf.Clamp(maxBoltStack, 1, 999999999);
                ItemDatabaseManager.ItemById(368).MaxAmount = maxBoltStack; // Bow Bolt

            }
            if (int.TryParse(Config.maxStoneArrowStack.Value, out int maxStoneArrowStack))
            {
                maxStoneArrowStack = Mathf.Clamp(maxStoneArrowStack, 1, 999999999);
                ItemDatabaseManager.ItemById(507).MaxAmount = maxStoneArrowStack; // Stone Arrow

            }
            if (int.TryParse(Config.maxPrintedArrowStack.Value, out int maxPrintedArrowStack))
            {
                maxPrintedArrowStack = Mathf.Clamp(maxPrintedArrowStack, 1, 999999999);
                ItemDatabaseManager.ItemById(618).MaxAmount = maxPrintedArrowStack; // Printed Arrow

            }
            if (int.TryParse(Config.maxCarbonArrowStack.Value, out int maxCarbonArrowStack))
            {
                maxCarbonArrowStack = Mathf.Clamp(maxCarbonArrowStack, 1, 999999999);
                ItemDatabaseManager.ItemById(373).MaxAmount = maxCarbonArrowStack; // Carbon Arrow

            }
            if (int.TryParse(Config.maxLeafStack.Value, out int maxLeafStack))
            {
                maxLeafStack = Mathf.Clamp(maxLeafStack, 1, 999999999);
                ItemDatabaseManager.ItemById(484).MaxAmount = maxLeafStack; // Leaf

            }
            // Every plant ID in the array shares the single plant setting, so a value such as "50"
            // gives each of them a stack of 50.
            if (int.TryParse(Config.maxPlantStack.Value, out int maxPlantStack))
            {
                maxPlantStack = Mathf.Clamp(maxPlantStack, 1, 999999999);
                var plantIds = new int[] { 451, 454, 595, 445, 465, 449, 453, 400, 594, 450, 399, 398, 447, 397, 448, 446, 452 }; // Plants
                foreach (var itemId in plantIds) { ItemDatabaseManager.ItemById(itemId).MaxAmount = maxPlantStack; }
            }
            if (int.TryParse(Config.maxSeedStack.Value, out int maxSeedStack))
            {
                // Seeds use a lower upper bound of 999 instead of 999999999. For example "2500"
                // becomes 999, and "10" stays 10.
                maxSeedStack = Mathf.Clamp(maxSeedStack, 1, 999);
                var seedIds = new int[] { 596, 598, 599, 605, 600, 601, 602, 603, 604, 605, 606, 597 }; // Seeds
                // Each listed seed ID receives the same clamped value.
                foreach (var itemId in seedIds) { ItemDatabaseManager.ItemById(itemId).MaxAmount = maxSeedStack; }
            }
            if (int.TryParse(Config.maxSolafiteStack.Value, out int maxSolafiteStack))
            {
                // Solafite is capped at 999999, so "5000000" becomes 999999 while "1000" stays
                // 1000.
                maxSolafiteStack = Mathf.Clamp(maxSolafiteStack, 1, 999999);
                ItemDatabaseManager.ItemById(664).MaxAmount = maxSolafiteStack; // Solafite

            }
            // Pouch, glider, tarp, air tank, paper target and golf ball return to the standard 1
            // to 999999999 range, one ID each.
            if (int.TryParse(Config.maxPouchStack.Value, out int maxPouchStack))
            {
                maxPouchStack = Mathf.Clamp(maxPouchStack, 1, 999999999);
                ItemDatabaseManager.ItemById(508).MaxAmount = maxPouchStack; // Pouch

            }
            if (int.TryParse(Config.maxGliderStack.Value, out int maxGliderStack))
            {
                maxGliderStack = Mathf.Clamp(maxGliderStack, 1, 999999999);
                ItemDatabaseManager.ItemById(626).MaxAmount = maxGliderStack; // Glider

            }
            if (int.TryParse(Config.maxTarpStack.Value, out int maxTarpStack))
            {
                maxTarpStack = Mathf.Clamp(maxTarpStack, 1, 999999999);
                ItemDatabaseManager.ItemById(504).MaxAmount = maxTarpStack; // Tarp

            }
            if (int.TryParse(Config.maxAirTankStack.Value, out int maxAirTankStack))
            {
                maxAirTankStack = Mathf.Clamp(maxAirTankStack, 1, 999999999);
                ItemDatabaseManager.ItemById(469).MaxAmount = maxAirTankStack; // Air Tank

            }
            if (int.TryParse(Config.maxPaperTargetStack.Value, out int maxPaperTargetStack))
            {
                maxPaperTargetStack = Mathf.Clamp(maxPaperTargetStack, 1, 999999999);
                ItemDatabaseManager.ItemById(518).MaxAmount = maxPaperTargetStack; // Paper Target

            }
            if (int.TryParse(Config.maxGolfBallStack.Value, out int maxGolfBallStack))
            {
                maxGolfBallStack = Mathf.Clamp(maxGolfBallStack, 1, 999999999);
                ItemDatabaseManager.ItemById(524).MaxAmount = maxGolfBallStack; // Golf Ball

            }
            // Cash is the last block, so no later write in this method changes the cash item.
            if (int.TryParse(Config.maxCashStack.Value, out int maxCashStack))
            {
                // The lower bound here is 0, unlike the 1 used elsewhere, so "0" stays 0 and "-10"
                // becomes 0 before it is written to the cash item.
                maxCashStack = Mathf.Clamp(maxCashStack, 0, 999999999);
                ItemDatabaseManager.ItemById(496).MaxAmount = maxCashStack; // Cash

            }
        }
    }
}
