using System;

namespace Grinder.Settings {
    /// <summary>
    /// Thrown when a value is read from a section that the settings do not hold.
    /// </summary>
    public class SectionNotFoundException : Exception {
        public SectionNotFoundException(string message, string section) : base(message + section) {
            Section = section;
        }

        public string Section { get; private set; }
    }
}
