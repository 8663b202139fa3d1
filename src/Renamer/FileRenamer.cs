using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Grinder.Plugins;

namespace Grinder.Renamer {
    /// <summary>
    /// Builds new file names from a template and processes the files. Tokens in square brackets
    /// are replaced for each file: [N] the name without its extension, [Nx-y] its characters x
    /// to y (from 1, both included), [E] the extension without its dot, [C] the counter, and
    /// the tokens of the rename plugins. Other text stays as it is.
    /// </summary>
    public class FileRenamer {
        /// <summary>
        /// Characters that a file name can't hold, as one-character strings.
        /// </summary>
        public static readonly string[] InvalidChars = { "\\", "/", ":", "*", "?", "\"", "<", ">", "|" };

        private static readonly Regex TokenPattern = new Regex(@"\[([^\[\]]+)\]");
        private static readonly Regex RangePattern = new Regex(@"^N(\d+)-(\d+)$");

        private readonly bool _cacheEnabled;
        private readonly IDictionary<string, IDictionary<string, string>> _cache =
            new Dictionary<string, IDictionary<string, string>>();

        /// <param name="cacheEnabled">Keeps the plugin tokens read for each file.</param>
        public FileRenamer(bool cacheEnabled) {
            _cacheEnabled = cacheEnabled;
            RenamePlugins = new List<IRenamePlugin>();
            FindReplaceItems = new List<KeyValuePair<string, string>>();
            ReplaceInvalidCharsWith = "";
        }

        public IList<IRenamePlugin> RenamePlugins { get; set; }
        public string Template { get; set; }

        /// <summary>
        /// Pairs of text to find and its replacement, applied in order to each new name.
        /// </summary>
        public IList<KeyValuePair<string, string>> FindReplaceItems { get; set; }

        public string ReplaceInvalidCharsWith { get; set; }

        public string GetNewName(FileInfo file, int counter) {
            var name = Path.GetFileNameWithoutExtension(file.Name);
            IDictionary<string, string> pluginValues = null;

            var newName = TokenPattern.Replace(Template ?? "", match => {
                var token = match.Groups[1].Value;
                switch (token) {
                    case "N":
                        return name;
                    case "E":
                        return file.Extension.TrimStart('.');
                    case "C":
                        return counter.ToString(CultureInfo.InvariantCulture);
                }

                var range = RangePattern.Match(token);
                if (range.Success) {
                    var start = int.Parse(range.Groups[1].Value) - 1;
                    var end = Math.Min(int.Parse(range.Groups[2].Value), name.Length);
                    return start >= 0 && start < end ? name.Substring(start, end - start) : "";
                }

                if (!RenamePlugins.Any(plugin => plugin.Tokens.Contains(token))) {
                    return match.Value;
                }
                if (pluginValues == null) {
                    pluginValues = GetFileTokens(file);
                }
                string value;
                return pluginValues.TryGetValue(token, out value) ? value : "";
            });

            foreach (var item in FindReplaceItems) {
                if (!string.IsNullOrEmpty(item.Key)) {
                    newName = newName.Replace(item.Key, item.Value ?? "");
                }
            }
            foreach (var invalidChar in InvalidChars) {
                newName = newName.Replace(invalidChar, ReplaceInvalidCharsWith ?? "");
            }
            return newName;
        }

        /// <summary>
        /// Reads the file's plugin tokens ahead into the cache, when the cache is on.
        /// </summary>
        public void CacheFileTokens(FileInfo file) {
            if (_cacheEnabled && file != null) {
                GetFileTokens(file);
            }
        }

        public void ClearCache() {
            lock (_cache) {
                _cache.Clear();
            }
        }

        /// <summary>
        /// Renames the file in its folder, or copies or moves it into the destination folder, under
        /// its new name. A new name that is the file itself leaves it as it is. An existing target
        /// is replaced only with overwrite set; otherwise, as on any failure, this throws.
        /// </summary>
        public static void ProcessFile(ProcessFileParams parameters) {
            var file = parameters.File;
            var folder = parameters.Mode == FileProcessingMode.Rename ? file.DirectoryName : parameters.Destination;
            var target = Path.GetFullPath(Path.Combine(folder, parameters.NewName));
            if (target == file.FullName) {
                return;
            }
            if (File.Exists(target) && !parameters.Overwrite) {
                throw new IOException("File already exists");
            }

            if (parameters.Mode == FileProcessingMode.Copy) {
                file.CopyTo(target, true);
            } else {
                File.Delete(target);
                file.MoveTo(target);
            }
        }

        /// <summary>
        /// The values of the plugin tokens for the file, from each plugin whose extensions match it.
        /// </summary>
        private IDictionary<string, string> GetFileTokens(FileInfo file) {
            IDictionary<string, string> values;
            lock (_cache) {
                if (_cache.TryGetValue(file.FullName, out values)) {
                    return values;
                }
            }

            values = new Dictionary<string, string>();
            var pattern = "*" + file.Extension;
            foreach (var plugin in RenamePlugins) {
                if (plugin.Extensions.Any(extension => string.Equals(extension, pattern, StringComparison.OrdinalIgnoreCase))) {
                    foreach (var pair in plugin.GetTokenValues(file)) {
                        values[pair.Key] = pair.Value;
                    }
                }
            }

            if (_cacheEnabled) {
                lock (_cache) {
                    _cache[file.FullName] = values;
                }
            }
            return values;
        }
    }
}
