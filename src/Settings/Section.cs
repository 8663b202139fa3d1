using System.Collections.Generic;

namespace Grinder.Settings {
    /// <summary>
    /// A named group of key and value strings in a settings file.
    /// </summary>
    public class Section {
        private readonly IDictionary<string, string> _values = new Dictionary<string, string>();

        public Section(string name) {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>
        /// The keys and values, in no order that is promised.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> Values {
            get { return _values; }
        }

        /// <summary>
        /// Sets the value of the key, replacing the value it had.
        /// </summary>
        public void AddValue(string key, string value) {
            _values[key] = value;
        }

        /// <summary>
        /// Returns the value of the key; a missing key throws KeyNotFoundException.
        /// </summary>
        public string GetValue(string key) {
            return _values[key];
        }

        public void RemoveValue(string key) {
            _values.Remove(key);
        }
    }
}
