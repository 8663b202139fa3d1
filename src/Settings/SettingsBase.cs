using System;
using System.Collections.Generic;

namespace Grinder.Settings {
	/// <summary>
	/// Settings object for .ini file handling.
	/// </summary>
	public abstract class SettingsBase : IDisposable {
	    /// <summary>
	    /// The file that Load reads and Save writes.
	    /// </summary>
	    protected string File { get; set; }

	    protected internal IDictionary<string, Section> Sections {
            get { return _sections; }
        }
	    /// <summary>
	    /// Section names are compared with the default comparer, so they are case-sensitive.
	    /// </summary>
	    private readonly IDictionary<string, Section> _sections = new Dictionary<string, Section>();

        /// <summary>
        ///  Create a new settings object with the specified name.
        /// </summary>
        /// <param name="file">File to save settings to</param>
	    protected SettingsBase(string file) {
	        File = file;
	    }

        /// <summary>
        /// Saves the configuration file.
        /// </summary>
	    public abstract void Save();

        /// <summary>
        /// Loads the configuration file.
        /// </summary>
        public abstract void Load();

        /// <summary>
        /// Adds a new section with the specified name.
        /// </summary>
        /// <param name="name">The name of the section to add</param>
        public virtual Section AddSection(string name) {
            if (name == null)
                throw new ArgumentNullException("name");

            var section = new Section(name);
            // A name that is already present makes Dictionary.Add throw ArgumentException;
            // SetValue creates sections without that risk.
            _sections.Add(name, section);

            return section;
        }

        /// <summary>
        /// Saves the configuration file.
        /// </summary>
        public void Dispose() {
            // Disposing persists the settings, so a using block saves on exit, and any exception
            // from Save comes out of Dispose.
            Save();
        }

        /// <summary>
        /// Sets the value of the specified key.
        /// </summary>
        /// <param name="section">The section name wherein the value is contained</param>
        /// <param name="key">The key of which the value should be set</param>
        /// <param name="value">The value to set</param>
        public void SetValue(string section, string key, object value) {
            if (section == null)
                throw new ArgumentNullException("section");

            if (key == null)
                throw new ArgumentNullException("key");

            if (value == null)
                throw new ArgumentNullException("value");

            Section sect;
            try {
                sect = _sections[section];
            }
            catch (KeyNotFoundException) {
                // A missing section is created on demand. Reading one instead throws, as GetValue
                // does.
                sect = new Section(section);
                _sections.Add(sect.Name, sect);
            }

            // Values are stored as their ToString text. A bool becomes "True" or "False", which
            // GetBooleanValue parses back.
            sect.AddValue(key, value.ToString());
        }

        /// <summary>
        /// Returns the string value of the specified key and section.
        /// </summary>
        /// <param name="section">The section name wherein the value is contained</param>
        /// <param name="key">The key of which the value should be returned</param>
        public string GetValue(string section, string key) {
            if (section == null)
                throw new ArgumentNullException("section");

            if (key == null)
                throw new ArgumentNullException("key");

            Section sect;
            try {
                sect = _sections[section];
            }
            catch(KeyNotFoundException) {
                // Only a missing section is reported here. A missing key is left to
                // Section.GetValue.
                throw new SectionNotFoundException("Section not found: ", section);
            }

            return sect.GetValue(key);
        }

        /// <summary>
        /// Returns the integer value of the specified key and section.
        /// </summary>
        /// <param name="section">The section name wherein the value is contained</param>
        /// <param name="key">The key of which the value should be returned</param>
        public int GetIntValue(string section, string key) {
            // Throws FormatException for non-numeric text and OverflowException outside the Int32
            // range, such as "3000000000".
            return int.Parse(GetValue(section, key));
        }

        /// <summary>
        /// Returns the bool value of the specified key and section.
        /// </summary>
        /// <param name="section">The section name wherein the value is contained</param>
        /// <param name="key">The key of which the value should be returned</param>
        public bool GetBooleanValue(string section, string key) {
            return bool.Parse(GetValue(section, key));
        }

        /// <summary>
        /// Returns the enum value of the specified T, key and section.
        /// </summary>
        /// <typeparam name="T">The enum type</typeparam>
        /// <param name="section">The section name wherein the value is contained</param>
        /// <param name="key">The key of which the value should be returned</param>
        public T GetEnumValue<T>(string section, string key) {
            var value = GetValue(section, key);
            // Enum.Parse is case-sensitive here and also accepts numeric text and comma-separated
            // names. A T that is not an enum type throws ArgumentException.
            return (T) Enum.Parse(typeof (T), value);
        }

        /// <summary>
        /// Removes the section with the specified name.
        /// </summary>
        /// <param name="section">The name of the section to remove</param>
        public void RemoveSection(string section) {
            if (section == null)
                throw new ArgumentNullException("section");

            // Removing a section that does not exist does nothing.
            _sections.Remove(section);
        }

        /// <summary>
        /// Removes the value of the specified key from the specified section.
        /// </summary>
        /// <param name="section">The section wherein the value is contained</param>
        /// <param name="key">The key of which the value should be removed</param>
        public void RemoveValue(string section, string key) {
            if (section == null)
                throw new ArgumentNullException("section");

            if (key == null)
                throw new ArgumentNullException("key");

            // A missing section is ignored silently, unlike in GetValue.
            if (!_sections.ContainsKey(section))
                return;

            var sect = _sections[section];
            sect.RemoveValue(key);
        }
	}
}
