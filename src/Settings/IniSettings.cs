using System.IO;

namespace Grinder.Settings {
    /// <summary>
    /// Settings kept in an .ini file: a "[name]" line for each section, followed by its
    /// "key=value" lines. The file is loaded when the object is created, if it exists.
    /// </summary>
    public class IniSettings : SettingsBase {
        public IniSettings(string file) : base(file) {
            if (System.IO.File.Exists(file)) {
                Load();
            }
        }

        public override void Save() {
            using (var writer = new StreamWriter(File)) {
                foreach (var section in Sections.Values) {
                    writer.WriteLine("[{0}]", section.Name);
                    foreach (var pair in section.Values) {
                        writer.WriteLine("{0}={1}", pair.Key, pair.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the settings with the file's. A value is everything after the first '=', so
        /// it may hold '=' and brackets; lines before the first section are skipped.
        /// </summary>
        public override void Load() {
            Sections.Clear();
            Section section = null;
            foreach (var line in System.IO.File.ReadAllLines(File)) {
                var separator = line.IndexOf('=');
                if (separator < 0 && line.StartsWith("[") && line.EndsWith("]")) {
                    section = AddSection(line.Substring(1, line.Length - 2));
                } else if (section != null && separator > 0) {
                    section.AddValue(line.Substring(0, separator), line.Substring(separator + 1));
                }
            }
        }
    }
}
