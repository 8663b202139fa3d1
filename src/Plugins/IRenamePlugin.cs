using System.Collections.Generic;
using System.IO;

namespace Grinder.Plugins {
    /// <summary>
    /// Offers template tokens whose values are read from files of the types it handles.
    /// </summary>
    public interface IRenamePlugin {
        string Name { get; }

        /// <summary>
        /// File patterns such as "*.png".
        /// </summary>
        IList<string> Extensions { get; }

        /// <summary>
        /// The names of the tokens it offers, without brackets.
        /// </summary>
        IList<string> Tokens { get; }

        /// <summary>
        /// Reads the tokens' values from the file; a token that can't be read is left out.
        /// </summary>
        IDictionary<string, string> GetTokenValues(FileInfo file);
    }
}
