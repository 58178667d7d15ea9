using RedLoader;
using SonsSdk;
using System.Collections.Concurrent;
using System.Collections.Generic;
using SonsSdk.Attributes;
using TheForest.Items;
using RedLoader.Preferences;
using SUI;
using TMPro;

#if ML
using Il2CppTheForest.Items;
using Il2CppSystem.Collections;
using Il2CppSystem.Collections.Concurrent;
using UnityEngine.AddressableAssets;
using Il2CppTheForest.Animal;
using Il2CppSystem.Globalization;
using RedLoader.Preferences;
using Il2CppSystem.Reflection;
using Il2CppSystem.Net;
using static Il2CppSonsSdk.Enums;
#elif MONO
using TheForest.Items;
#endif

namespace StackMod
{
    public static class Config
    {
        public static ConfigCategory stackMod { get; private set; }
        public static ConfigCategory stickRock { get; private set; }
        public static ConfigCategory crafting { get; private set; }
        public static ConfigCategory printing { get; private set; }
        public static ConfigCategory meds { get; private set; }
        public static ConfigCategory throwable { get; private set; }
        public static ConfigCategory electric { get; private set; }
        public static ConfigCategory food { get; private set; }
        public static ConfigCategory armor { get; private set; }
        public static ConfigCategory animal { get; private set; }
        public static ConfigCategory bodyParts { get; private set; }
        public static ConfigCategory ammo { get; private set; }
        public static ConfigCategory plants { get; private set; }
        public static ConfigCategory misc { get; private set; }

        //Start of "General"
        [SettingsUiHeader("WARNING: using ADDALLITEMS with infinite items on will crash your game, your computer cannot handle 171 billion items.", TextAlignmentOptions.MidlineLeft, true)]
        public static ConfigEntry<bool> infiniteItems { get; private set; }

        [SettingsUiHeader("\"Exclude misc\" refers to items such as clothes, weapons, tools etc.", TextAlignmentOptions.MidlineLeft, true)]
        public static ConfigEntry<bool> miscExcluder { get; private set; }

        [SettingsUiHeader("Enable this to customize all stack sizes at once (read warning above if you plan on setting this to an extreme number.)", TextAlignmentOptions.MidlineLeft, true)]
        public static ConfigEntry<bool> itemsoverrideEnable { get; private set; }

        public static ConfigEntry<string> itemsoverrideStack { get; private set; }
        //Start of "Item Stack Settings"
        public static ConfigEntry<string> maxTapeStack { get; private set; }
        public static ConfigEntry<string> maxClothStack { get; private set; }
        public static ConfigEntry<string> maxWireStack { get; private set; }
        public static ConfigEntry<string> maxBatteriesStack { get; private set; }
        public static ConfigEntry<string> maxRopeStack { get; private set; }
        public static ConfigEntry<string> maxBoardStack { get; private set; }
        public static ConfigEntry<string> maxC4Stack { get; private set; }
        public static ConfigEntry<string> maxVodkaStack { get; private set; }
        public static ConfigEntry<string> maxWatchStack { get; private set; }
        public static ConfigEntry<string> maxCoinStack { get; private set; }
        //Rock & stick
        public static ConfigEntry<string> maxStickStack { get; private set; }
        public static ConfigEntry<string> maxRockStack { get; private set; }
        public static ConfigEntry<string> maxSmallRockStack { get; private set; }
        //Printing
        public static ConfigEntry<string> maxResinStack { get; private set; }
        public static ConfigEntry<string> maxMeshStack { get; private set; }
        public static ConfigEntry<string> maxHookStack { get; private set; }
        public static ConfigEntry<string> maxGpsCaseStack { get; private set; }
        //Electric
        public static ConfigEntry<string> maxSolarStack { get; private set; }
        public static ConfigEntry<string> maxBatteryStack { get; private set; }
        public static ConfigEntry<string> maxBulbStack { get; private set; }
        public static ConfigEntry<string> maxRadioStack { get; private set; }

        //Med
        public static ConfigEntry<string> maxMedsStack { get; private set; }
        public static ConfigEntry<string> maxHealthMixStack { get; private set; }
        public static ConfigEntry<string> maxHealthMixPlusStack { get; private set; }
        public static ConfigEntry<string> maxEnergyMixStack { get; private set; }
        public static ConfigEntry<string> maxEnergyMixPlusStack { get; private set; }
        //food & drinks
        [SettingsUiHeader("Note: You cannot see how many cooking pots you have, but they do stack.", TextAlignmentOptions.MidlineLeft, true)]
        public static ConfigEntry<string> maxPotStack { get; private set; }
        public static ConfigEntry<string> maxMeatStack { get; private set; }
        public static ConfigEntry<string> maxFishStack { get; private set; }
        public static ConfigEntry<string> maxMreStack { get; private set; }
        public static ConfigEntry<string> maxEnergyBarStack { get; private set; }
        public static ConfigEntry<string> maxEnergyDrinkStack { get; private set; }
        public static ConfigEntry<string> maxCannedFoodStack { get; private set; }
        public static ConfigEntry<string> maxCatFoodStack { get; private set; }
        public static ConfigEntry<string> maxRamenStack { get; private set; }
        public static ConfigEntry<string> maxCrunchieStack { get; private set; }
        public static ConfigEntry<string> maxOysterStack { get; private set; }
        public static ConfigEntry<string> maxEggStack { get; private set; }
        public static ConfigEntry<string> maxSteakBiteStack { get; private set; }
        public static ConfigEntry<string> maxBaconBiteStack { get; private set; }
        public static ConfigEntry<string> maxBrainBiteStack { get; private set; }
        //animal drops
        public static ConfigEntry<string> maxShellStack { get; private set; }
        public static ConfigEntry<string> maxHideStack { get; private set; }
        public static ConfigEntry<string> maxFeatherStack { get; private set; }
        [SettingsUiHeader("Note: You cannot see how many animal heads you have, but they do stack.", TextAlignmentOptions.MidlineLeft, true)]
        public static ConfigEntry<string> maxAnimalHeadStack { get; private set; }
        //throwable
        public static ConfigEntry<string> maxMolotovStack { get; private set; }
        public static ConfigEntry<string> maxGrenadeStack { get; private set; }
        public static ConfigEntry<string> maxBombStack { get; private set; }
        public static ConfigEntry<string> maxSpearStack { get; private set; }
        public static ConfigEntry<string> maxFlareStack { get; private set; }
        //body parts
        [SettingsUiHeader("Note: You can not see how many heads you have, but they do stack.", TextAlignmentOptions.MidlineLeft, true)]
        public static ConfigEntry<string> maxHeadStack { get; private set; }
        public static ConfigEntry<string> maxArmStack { get; private set; }
        public static ConfigEntry<string> maxLegStack { get; private set; }
        public static ConfigEntry<string> maxSkullStack { get; private set; }
        public static ConfigEntry<string> maxBoneStack { get; private set; }
        //armor
        public static ConfigEntry<string> maxCreepyArmorStack { get; private set; }
        public static ConfigEntry<string> maxBoneArmorStack { get; private set; }
        public static ConfigEntry<string> maxSolafiteArmorStack { get; private set; }
        public static ConfigEntry<string> maxTechArmorStack { get; private set; }
        public static ConfigEntry<string> maxLeafArmorStack { get; private set; }
        public static ConfigEntry<string> maxHideArmorStack { get; private set; }
        //ammo
        public static ConfigEntry<string> maxAmmoStack { get; private set; }
        [SettingsUiHeader("Note: Updating stack sizes for arrows requires you to retun to main menu.", TextAlignmentOptions.MidlineLeft, true)]
        public static ConfigEntry<string> maxStoneArrowStack { get; private set; }
        public static ConfigEntry<string> maxPrintedArrowStack { get; private set; }
        public static ConfigEntry<string> maxCarbonArrowStack { get; private set; }
        public static ConfigEntry<string> maxBoltStack { get; private set; }
        public static ConfigEntry<string> maxZiplineStack { get; private set; }
        //plants
        public static ConfigEntry<string> maxLeafStack { get; private set; }
        public static ConfigEntry<string> maxPlantStack { get; private set; }
        public static ConfigEntry<string> maxSeedStack { get; private set; }
        //misc
        public static ConfigEntry<string> maxSolafiteStack { get; private set; }
        public static ConfigEntry<string> maxPouchStack { get; private set; }
        [SettingsUiHeader("Note: You cannot see how many gliders you have, but they do stack.", TextAlignmentOptions.MidlineLeft, true)]
        public static ConfigEntry<string> maxGliderStack { get; private set; }
        public static ConfigEntry<string> maxTarpStack { get; private set; }
        public static ConfigEntry<string> maxAirTankStack { get; private set; }
        public static ConfigEntry<string> maxPaperTargetStack { get; private set; }
        public static ConfigEntry<string> maxGolfBallStack { get; private set; }
        public static ConfigEntry<string> maxCashStack { get; private set; }

        public static void Init()
        {
            stackMod = ConfigSystem.CreateFileCategory("StackMod", "stackMod", "StackMod.cfg");
            crafting = ConfigSystem.CreateFileCategory("Crafting items", "craftingItems", "StackMod.cfg");
            stickRock = ConfigSystem.CreateFileCategory("Sticks & rocks", "stickRock", "StackMod.cfg");
            printing = ConfigSystem.CreateFileCategory("Printing items", "printingItems", "StackMod.cfg");
            electric = ConfigSystem.CreateFileCategory("Electricity items", "electricItems", "StackMod.cfg");
            meds = ConfigSystem.CreateFileCategory("Medication", "meds", "StackMod.cfg");
            food = ConfigSystem.CreateFileCategory("Food & drinks", "foodDrinks", "StackMod.cfg");
            animal = ConfigSystem.CreateFileCategory("Animal drops", "animalDrops", "StackMod.cfg");
            throwable = ConfigSystem.CreateFileCategory("Throwable items", "throwableItems", "StackMod.cfg");
            bodyParts = ConfigSystem.CreateFileCategory("Body-parts & bones", "bodyPartBones", "StackMod.cfg");
            armor = ConfigSystem.CreateFileCategory("Armor", "armor", "StackMod.cfg");
            ammo = ConfigSystem.CreateFileCategory("Amunition", "amunition", "StackMod.cfg");
            plants = ConfigSystem.CreateFileCategory("Plants & seeds", "plantsSeeds", "StackMod.cfg");
            misc = ConfigSystem.CreateFileCategory("Misc items", "miscItems", "StackMod.cfg");

            infiniteItems = stackMod.CreateEntry("InfiniteInventory", false, "Infinite items");
            itemsoverrideEnable = stackMod.CreateEntry("EnableItemsoverride", false, "Enable items override");
            itemsoverrideStack = stackMod.CreateEntry("Itemsoverride", "", "Stack override amount                   ", "Minimum is 1, max is 999999999. Only type numbers");

            //Crafting ------------------
            maxTapeStack = crafting.CreateEntry("MaxTapeCount", "100", "Set the max amount of duct tape", "Minimum is 1, max is 999999999. Only type numbers");
            maxClothStack = crafting.CreateEntry("MaxClothCount", "1000", "Set the max amount of cloth", "Minimum is 1, max is 999999999. Only type numbers");
            maxWireStack = crafting.CreateEntry("MaxWireCount", "100", "Set the max amount of wire", "Minimum is 1, max is 999999999. Only type numbers");
            maxBatteriesStack = crafting.CreateEntry("MaxBatteriesCount", "6", "Set the max amount of batteries", "Minimum is 1, max is 999999999. Only type numbers");
            maxRopeStack = crafting.CreateEntry("MaxRopeCount", "8", "Set the max amount of ropes", "Minimum is 1, max is 999999999. Only type numbers");
            maxBoardStack = crafting.CreateEntry("MaxBoardCount", "6", "Set the max amount of circuit boards", "Minimum is 1, max is 999999999. Only type numbers");
            maxC4Stack = crafting.CreateEntry("MaxC4Count", "3", "Set the max amount of C4 bricks", "Minimum is 1, max is 999999999. Only type numbers");
            maxVodkaStack = crafting.CreateEntry("MaxVodkaCount", "6", "Set the max amount of vodka", "Minimum is 1, max is 999999999. Only type numbers");
            maxWatchStack = crafting.CreateEntry("MaxWatchCount", "10", "Set the max amount of watches", "Minimum is 1, max is 999999999. Only type numbers");
            maxCoinStack = crafting.CreateEntry("MaxCoinCount", "1000", "Set the max amount of coins", "Minimum is 1, max is 999999999. Only type numbers");

            //Printing ------------------
            maxResinStack = printing.CreateEntry("MaxResinCount", "1000", "Set the max amount of resin", "Minimum is 1, max is 999999999. Only type numbers");
            maxHookStack = printing.CreateEntry("MaxHookCount", "2", "Set the max amount of 3d printed grappling hooks", "Minimum is 1, max is 999999999. Only type numbers");
            maxMeshStack = printing.CreateEntry("MaxMeshCount", "10", "Set the max amount of tech meshes", "Minimum is 1, max is 999999999. Only type numbers");
            maxGpsCaseStack = printing.CreateEntry("MaxGpsCaseCount", "5", "Set the max amount of 3d printed gps cases", "Minimum is 1, max is 999999999. Only type numbers");

            //Sticks & Stones -----------
            maxStickStack = stickRock.CreateEntry("MaxStickCount", "20", "Set the max amount of sticks", "Minimum is 1, max is 999999999. Only type numbers");
            maxRockStack = stickRock.CreateEntry("MaxRockCount", "10", "Set the max amount of rocks", "Minimum is 1, max is 999999999. Only type numbers");
            maxSmallRockStack = stickRock.CreateEntry("MaxSmallRockCount", "30", "Set the max amount of small rocks", "Minimum is 1, max is 999999999. Only type numbers");

            //Electric ------------------
            maxSolarStack = electric.CreateEntry("MaxSolarCount", "3", "Set the max amount of solar panels", "Minimum is 1, max is 999999999. Only type numbers");
            maxBatteryStack = electric.CreateEntry("MaxBatteryCount", "3", "Set the max amount of golfcart batteries", "Minimum is 1, max is 999999999. Only type numbers");
            maxBulbStack = electric.CreateEntry("MaxBulbCount", "8", "Set the max amount of light bulbs", "Minimum is 1, max is 999999999. Only type numbers");
            maxRadioStack = electric.CreateEntry("MaxRadioCount", "1", "Set the max amount of radios", "Minimum is 1, max is 999999999. Only type numbers");

            //Meds ----------------------
            maxMedsStack = meds.CreateEntry("MaxMedsCount", "6", "Set the max amount of meds", "Minimum is 1, max is 999999999. Only type numbers");
            maxHealthMixStack = meds.CreateEntry("MaxHealthMixCount", "3", "Set the max amount of health mixes", "Minimum is 1, max is 999999999. Only type numbers");
            maxHealthMixPlusStack = meds.CreateEntry("MaxHealthMixPlusCount", "3", "Set the max amount of health+ mixes", "Minimum is 1, max is 999999999. Only type numbers");
            maxEnergyMixStack = meds.CreateEntry("MaxEnergyMixCount", "3", "Set the max amount of energy mixes", "Minimum is 1, max is 999999999. Only type numbers");
            maxEnergyMixPlusStack = meds.CreateEntry("MaxEnergyMixPlusCount", "3", "Set the max amount of energy+ mixes", "Minimum is 1, max is 999999999. Only type numbers");

            //Food & Drinks -------------
            maxPotStack = food.CreateEntry("MaxPotCount", "1", "Set the max amount of cooking pots", "Minimum is 1, max is 999999999. Only type numbers");
            maxMeatStack = food.CreateEntry("MaxMeatCount", "7", "Set the max amount of meat", "Minimum is 1, max is 999999999. Only type numbers");
            maxFishStack = food.CreateEntry("MaxFishCount", "3", "Set the max amount of fish", "Minimum is 1, max is 999999999. Only type numbers");
            maxMreStack = food.CreateEntry("MaxMreCount", "6", "Set the max amount of MREs", "Minimum is 1, max is 999999999. Only type numbers");
            maxEnergyBarStack = food.CreateEntry("MaxEnergyBarCount", "10", "Set the max amount of energy bars", "Minimum is 1, max is 999999999. Only type numbers");
            maxEnergyDrinkStack = food.CreateEntry("MaxEnergyDrinkCount", "10", "Set the max amount of energy drinks", "Minimum is 1, max is 999999999. Only type numbers");
            maxCannedFoodStack = food.CreateEntry("MaxCannedFoodCount", "6", "Set the max amount of canned food", "Minimum is 1, max is 999999999. Only type numbers");
            maxCatFoodStack = food.CreateEntry("MaxCatFoodCount", "1", "Set the max amount of cat food", "Minimum is 1, max is 999999999. Only type numbers");
            maxRamenStack = food.CreateEntry("MaxRamenCount", "4", "Set the max amount of ramen noodels", "Minimum is 1, max is 999999999. Only type numbers");
            maxCrunchieStack = food.CreateEntry("MaxCrunchieCount", "4", "Set the max amount of crunchie wunchies", "Minimum is 1, max is 999999999. Only type numbers");
            maxOysterStack = food.CreateEntry("MaxOysterCount", "5", "Set the max amount of oysters", "Minimum is 1, max is 999999999. Only type numbers");
            maxEggStack = food.CreateEntry("MaxEggCount", "4", "Set the max amount of turtle eggs", "Minimum is 1, max is 999999999. Only type numbers");
            maxSteakBiteStack = food.CreateEntry("MaxSteakBiteCount", "1", "Set the max amount of steak bites", "Minimum is 1, max is 999999999. Only type numbers");
            maxBaconBiteStack = food.CreateEntry("MaxBaconBiteCount", "1", "Set the max amount of bacon bites", "Minimum is 1, max is 999999999. Only type numbers");
            maxBrainBiteStack = food.CreateEntry("MaxBrainBiteCount", "1", "Set the max amount of brain bites", "Minimum is 1, max is 999999999. Only type numbers");

            //Animal Drops --------------
            maxShellStack = animal.CreateEntry("MaxShellCount", "3", "Set the max amount of shells", "Minimum is 1, max is 999999999. Only type numbers");
            maxHideStack = animal.CreateEntry("MaxHideCount", "5", "Set the max amount of hides", "Minimum is 1, max is 999999999. Only type numbers");
            maxAnimalHeadStack = animal.CreateEntry("MaxAnimalHeadCount", "1", "Set the max amount of animal heads", "Minimum is 1, max is 999999999. Only type numbers");
            maxFeatherStack = animal.CreateEntry("MaxFeatherCount", "1000", "Set the max amount of feathers", "Minimum is 1, max is 999999999. Only type numbers");

            //Throwable Items -----------
            maxMolotovStack = throwable.CreateEntry("MaxMolotovCount", "6", "Set the max amount of molotovs", "Minimum is 1, max is 999999999. Only type numbers");
            maxGrenadeStack = throwable.CreateEntry("MaxGrenadeCount", "5", "Set the max amount of grenades", "Minimum is 1, max is 999999999. Only type numbers");
            maxBombStack = throwable.CreateEntry("MaxBombCount", "3", "Set the max amount of sticky bombs", "Minimum is 1, max is 999999999. Only type numbers");
            maxSpearStack = throwable.CreateEntry("MaxSpearCount", "5", "Set the max amount of spears", "Minimum is 1, max is 999999999. Only type numbers");
            maxFlareStack = throwable.CreateEntry("MaxFlareCount", "10", "Set the max amount of flaress", "Minimum is 1, max is 999999999. Only type numbers");

            //Body-Parts & Bones --------
            maxHeadStack = bodyParts.CreateEntry("MaxHeadCount", "1", "Set the max amount of heads", "Minimum is 1, max is 999999999. Only type numbers");
            maxArmStack = bodyParts.CreateEntry("MaxArmCount", "2", "Set the max amount of arms", "Minimum is 1, max is 999999999. Only type numbers");
            maxLegStack = bodyParts.CreateEntry("MaxLegCount", "2", "Set the max amount of legs", "Minimum is 1, max is 999999999. Only type numbers");
            maxSkullStack = bodyParts.CreateEntry("MaxSkullCount", "3", "Set the max amount of skulls", "Minimum is 1, max is 999999999. Only type numbers");
            maxBoneStack = bodyParts.CreateEntry("MaxBonesCount", "16", "Set the max amount of bones", "Minimum is 1, max is 999999999. Only type numbers");

            //Armor ---------------------
            maxCreepyArmorStack = armor.CreateEntry("MaxCreepyArmorCount", "10", "Set the max amount of creepy armor", "Minimum is 1, max is 999999999. Only type numbers");
            maxBoneArmorStack = armor.CreateEntry("MaxBoneArmorCount", "10", "Set the max amount of bone armor", "Minimum is 1, max is 999999999. Only type numbers");
            maxSolafiteArmorStack = armor.CreateEntry("MaxSolafiteArmorCount", "10", "Set the max amount of solafite armor", "Minimum is 1, max is 999999999. Only type numbers");
            maxTechArmorStack = armor.CreateEntry("MaxTechArmorCount", "10", "Set the max amount of tech armor", "Minimum is 1, max is 999999999. Only type numbers");
            maxLeafArmorStack = armor.CreateEntry("MaxLeafArmorCount", "10", "Set the max amount of leaf armor", "Minimum is 1, max is 999999999. Only type numbers");
            maxHideArmorStack = armor.CreateEntry("MaxHideArmorCount", "10", "Set the max amount of hide armor", "Minimum is 1, max is 999999999. Only type numbers");

            //Ammo ----------------------
            maxAmmoStack = ammo.CreateEntry("MaxAmmoCount", "1000", "Set the max amount of all ammo", "Minimum is 1, max is 999999999. Only type numbers");
            maxZiplineStack = ammo.CreateEntry("MaxZiplineCount", "4", "Set the max amount of ziplines", "Minimum is 1, max is 999999999. Only type numbers");
            maxStoneArrowStack = ammo.CreateEntry("MaxStoneArrowCount", "20", "Set the max amount of stone arrows", "Minimum is 1, max is 999999999. Only type numbers");
            maxPrintedArrowStack = ammo.CreateEntry("MaxPrintedArrowCount", "20", "Set the max amount of printed arrows", "Minimum is 1, max is 999999999. Only type numbers");
            maxCarbonArrowStack = ammo.CreateEntry("MaxCarbonArrowCount", "20", "Set the max amount of carbon arrows", "Minimum is 1, max is 999999999. Only type numbers");
            maxBoltStack = ammo.CreateEntry("MaxBoltCount", "20", "Set the max amount of crossbow bolts", "Minimum is 1, max is 999999999. Only type numbers");

            //Plants & Seeds ------------
            maxPlantStack = plants.CreateEntry("MaxPlantCount", "20", "Set the max amount of plants", "Minimum is 1, max is 999999999. Only type numbers");
            maxSeedStack = plants.CreateEntry("MaxSeedCount", "20", "Set the max amount of seeds", "Minimum is 1, max is 999999999. Only type numbers");
            maxLeafStack = plants.CreateEntry("MaxLeafCount", "1000", "Set the max amount of leaves", "Minimum is 1, max is 999999999. Only type numbers");

            //Misc Items ----------------
            maxSolafiteStack = misc.CreateEntry("MaxSolafiteCount", "20", "Set Max Solafite Amount", "Minimum is 1, max is 999999999. Only type numbers");
            maxPouchStack = misc.CreateEntry("MaxPouchCount", "6", "Set the max amount of skin pouches", "Minimum is 1, max is 999999999. Only type numbers");
            maxGliderStack = misc.CreateEntry("MaxGliderCount", "1", "Set the max amount of hang gliders", "Minimum is 1, max is 999999999. Only type numbers");
            maxTarpStack = misc.CreateEntry("MaxTarpCount", "4", "Set the max amount of tarps", "Minimum is 1, max is 999999999. Only type numbers");
            maxAirTankStack = misc.CreateEntry("MaxAirTankCount", "4", "Set the max amount of air tanks", "Minimum is 1, max is 999999999. Only type numbers");
            maxPaperTargetStack = misc.CreateEntry("MaxPaperTragetCount", "50", "Set the max amount of paper tragets", "Minimum is 1, max is 999999999. Only type numbers");
            maxGolfBallStack = misc.CreateEntry("MaxGolfballCount", "50", "Set the max amount of golf balls", "Minimum is 1, max is 999999999. Only type numbers");
            maxCashStack = misc.CreateEntry("MaxCashCount", "1000000", "Set the max amount of cash", "Minimum is 1, max is 999999999. Only type numbers");
        }
    }

    public class StackMod : SonsMod
    {
        public StackMod()
        {
        }
        protected override void OnInitializeMod()
        {
            Config.Init();
        }

        protected override void OnSdkInitialized() //Load UI
        {
            SettingsRegistry.CreateSettings(this, null, typeof(Config), false, ApplySettings);
            ApplySettings();
        }

        protected override void OnGameStart()
        {
            SettingsRegistry.CreateSettings(this, null, typeof(Config), false, ApplySettings);
        }
        
        public static void ApplySettings()
        {
            Stacks.ApplyConfigStacks();

            if (Config.itemsoverrideEnable.Value)
            {
                Stacks.ApplyOverride();
            }
            else if (Config.infiniteItems.Value)
            {
                Stacks.InfItems();
                RLog.Msg("Infinite items on!");
            }
            else RLog.Msg("StackMod Config settings applied!");
        }
    }
    public class StackModUi
    {
        public void RequiredList() 
        {
            SettingsRegistry.GetEntry("StackMod");
        }
    }
}
