/*
 * Carries one file's job for processing: the source file, its new name, the mode, the destination
 * folder and whether an existing target may be replaced. The constructor sets them all without
 * checks, and they are read-only outside the class.
 */
using System.IO;

namespace Grinder.Renamer {
    /// <summary>
    /// One file's work for FileRenamer.ProcessFile.
    /// </summary>
    public class ProcessFileParams {
        public ProcessFileParams(FileInfo file, string newName, FileProcessingMode mode, string destination, bool overwrite) {
            File = file;
            NewName = newName;
            Mode = mode;
            Destination = destination;
            Overwrite = overwrite;
        }

        public FileInfo File { get; private set; }
        public string NewName { get; private set; }
        public FileProcessingMode Mode { get; private set; }
        public string Destination { get; private set; }
        public bool Overwrite { get; private set; }
    }
}
