/*
 * Checks that values written through IniSettings come back unchanged from a new instance reading
 * the same file, and that missing sections and keys throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Grinder.Settings;
using Xunit;

namespace Grinder.Tests {
    /// <summary>
    /// The settings file and the error paths of SettingsBase and Section.
    /// </summary>
    public class SettingsTests : IDisposable {
        /// <summary>
        /// xUnit builds one instance per test, so each test gets its own temporary file, which
        /// Dispose removes.
        /// </summary>
        private readonly string _file = Path.GetTempFileName();

        public void Dispose() {
            File.Delete(_file);
        }

        [Fact]
        public void ValuesRoundTripThroughTheFile() {
            File.Delete(_file);
            // Disposing this instance ends the writes; the second instance can read only what
            // reached the file.
            using (var ini = new IniSettings(_file)) {
                ini.SetValue("A", "Empty", "");
                // Holds equals signs, brackets, pipes and runs of spaces, which must come back
                // unchanged.
                ini.SetValue("A", "Odd", "x=[y] |    | z");
                ini.SetValue("B", "Number", 3);
            }
            var read = new IniSettings(_file);
            Assert.Equal("", read.GetValue("A", "Empty"));
            Assert.Equal("x=[y] |    | z", read.GetValue("A", "Odd"));
            Assert.Equal(3, read.GetIntValue("B", "Number"));
        }

        [Fact]
        public void MissingSectionOrKeyThrowsAndAKeySetTwiceKeepsTheLastValue() {
            var ini = new IniSettings(_file);
            var missing = Assert.Throws<SectionNotFoundException>(() => ini.GetValue("None", "Key"));
            Assert.Equal("Section not found: None", missing.Message);

            ini.SetValue("A", "Key", "first");
            ini.SetValue("A", "Key", "second");
            Assert.Equal("second", ini.GetValue("A", "Key"));
            ini.RemoveValue("A", "Key");
            Assert.Throws<KeyNotFoundException>(() => ini.GetValue("A", "Key"));
        }
    }
}
