// Stand-in for SonsSdk, the game's modding SDK: the mod base class with its hooks, the
// settings header attribute, and the mod settings page (namespace SUI), which makes a mod's page
// from a config type's entries and hands a player's change to the entry and the mod's callback.
using System;
using System.Collections.Generic;
using System.Reflection;
using RedLoader.Preferences;
using SonsSdk;
using SonsSdk.Attributes;
using TMPro;

namespace SonsSdk
{
    public abstract class SonsMod
    {
        // A mod is known by its assembly's name.
        public string Id => GetType().Assembly.GetName().Name;

        protected internal virtual void OnInitializeMod() { }

        protected internal virtual void OnSdkInitialized() { }

        protected internal virtual void OnGameStart() { }
    }
}

namespace SonsSdk.Attributes
{
    public class SettingsUiHeaderAttribute : Attribute
    {
        public string Text { get; }

        public SettingsUiHeaderAttribute(string text, TextAlignmentOptions alignment, bool option)
        {
            Text = text;
        }
    }
}

namespace SUI
{
    public static class SettingsRegistry
    {
        private static readonly Dictionary<string, SettingsEntry> Entries = new Dictionary<string, SettingsEntry>();

        public static void CreateSettings(SonsMod mod, object settingsObject, Type configType, bool option, Action onChanged)
        {
            Entries[mod.Id] = new SettingsEntry(configType, onChanged);
        }

        public static SettingsEntry GetEntry(string modId) => Entries.GetValueOrDefault(modId);
    }

    // A mod's settings page: each config entry with the header note shown above it.
    public class SettingsEntry
    {
        public List<(string Header, ConfigEntry Entry)> Options { get; } = new List<(string Header, ConfigEntry Entry)>();
        private readonly Action onChanged;

        internal SettingsEntry(Type configType, Action onChanged)
        {
            foreach (var property in configType.GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                if (property.GetValue(null) is ConfigEntry entry) Options.Add((property.GetCustomAttribute<SettingsUiHeaderAttribute>()?.Text, entry));
            }
            this.onChanged = onChanged;
        }

        // A player's change: the entry takes the text and saves it, then the mod is told.
        // False when the page has no such entry.
        public bool Change(string identifier, string text)
        {
            var option = Options.Find(o => o.Entry.Identifier == identifier);
            if (option.Entry == null) return false;
            option.Entry.SetText(text);
            onChanged?.Invoke();
            return true;
        }
    }
}
