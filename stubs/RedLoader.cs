// Stand-in for RedLoader, the game's mod loader: its log and its config system, which keeps
// each category's entries in a plain-text file under UserData/ of the game folder (the current
// directory): a [identifier] line per category, then "Identifier = value" lines.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using RedLoader.Preferences;

namespace RedLoader
{
    public static class RLog
    {
        public static void Msg(string text) => Console.WriteLine(text);
    }

    public static class ConfigSystem
    {
        public static ConfigCategory CreateFileCategory(string displayName, string identifier, string fileName)
        {
            return new ConfigCategory(identifier, Path.Combine(Directory.GetCurrentDirectory(), "UserData", fileName));
        }

        // The file's categories, each with its entries' values as text, in the file's order.
        internal static Dictionary<string, Dictionary<string, string>> Read(string path)
        {
            var categories = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> category = null;
            foreach (var line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
            {
                var text = line.Trim();
                if (text.StartsWith('[') && text.EndsWith(']'))
                {
                    if (!categories.TryGetValue(text[1..^1], out category)) categories[text[1..^1]] = category = new Dictionary<string, string>();
                }
                else if (category != null && text.IndexOf('=') is var at && at > 0)
                {
                    category[text[..at].Trim()] = text[(at + 1)..].Trim();
                }
            }
            return categories;
        }

        internal static void Save(string path, string category, string identifier, string value)
        {
            var categories = Read(path);
            if (!categories.ContainsKey(category)) categories[category] = new Dictionary<string, string>();
            categories[category][identifier] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, categories.SelectMany(c => c.Value.Select(e => $"{e.Key} = {e.Value}").Prepend($"[{c.Key}]")));
        }
    }
}

namespace RedLoader.Preferences
{
    public class ConfigCategory
    {
        private readonly string identifier;
        private readonly string path;

        internal ConfigCategory(string identifier, string path)
        {
            this.identifier = identifier;
            this.path = path;
        }

        // An entry takes the value that the file holds for it; one that the file lacks is written
        // there with its default.
        public ConfigEntry<T> CreateEntry<T>(string identifier, T defaultValue, string displayName, string description = null)
        {
            var entry = new ConfigEntry<T>(identifier, path, this.identifier);
            if (ConfigSystem.Read(path).TryGetValue(this.identifier, out var values) && values.TryGetValue(identifier, out var text)) entry.SetText(text);
            else entry.Value = defaultValue;
            return entry;
        }
    }

    public abstract class ConfigEntry
    {
        public string Identifier { get; }

        protected ConfigEntry(string identifier) => Identifier = identifier;

        // Sets the value from text, as read from the file or typed on a settings page.
        public abstract void SetText(string text);
    }

    public class ConfigEntry<T> : ConfigEntry
    {
        private readonly string path;
        private readonly string category;
        private T value;

        internal ConfigEntry(string identifier, string path, string category) : base(identifier)
        {
            this.path = path;
            this.category = category;
        }

        // A value that is set is saved to the file at once.
        public T Value
        {
            get => value;
            set
            {
                this.value = value;
                ConfigSystem.Save(path, category, Identifier, Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        public override void SetText(string text) => Value = (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
    }
}
