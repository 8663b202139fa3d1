/*
 * Reads an image's pixel size through System.Drawing for files matching the Extensions patterns.
 * GetTokenValues returns both tokens, or an empty dictionary when the file can't be opened or
 * decoded.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Grinder.Plugins {
    /// <summary>
    /// Offers the Width and Height of an image, in pixels.
    /// </summary>
    public class ImagePlugin : IRenamePlugin {
        /// <summary>
        /// FileRenamer.GetFileTokens compares these patterns, ignoring case, with "*" plus the
        /// file's extension.
        /// </summary>
        private static readonly string[] ImageExtensions = { "*.bmp", "*.gif", "*.jpg", "*.jpeg", "*.png" };
        private static readonly string[] ImageTokens = { "Width", "Height" };

        public string Name {
            get { return "Images"; }
        }

        public IList<string> Extensions {
            get { return ImageExtensions; }
        }

        public IList<string> Tokens {
            get { return ImageTokens; }
        }

        /// <summary>
        /// A file that is no image gives no values.
        /// </summary>
        public IDictionary<string, string> GetTokenValues(FileInfo file) {
            var values = new Dictionary<string, string>();
            // Width and Height are written only after the image has loaded, so a failed read
            // leaves the dictionary empty. Only IOException and ArgumentException are caught;
            // other exception types reach the caller.
            try {
                using (var stream = file.OpenRead())
                using (var image = Image.FromStream(stream, false, false)) {
                    values["Width"] = image.Width.ToString();
                    values["Height"] = image.Height.ToString();
                }
            } catch (IOException) {
            } catch (System.ArgumentException) {
            }
            return values;
        }
    }
}
