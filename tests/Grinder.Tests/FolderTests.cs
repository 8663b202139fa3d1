using System;
using System.IO;

namespace Grinder.Tests {
    /// <summary>
    /// Gives each test a folder of its own, which is also the working directory, where the
    /// program's settings file goes.
    /// </summary>
    public abstract class FolderTests : IDisposable {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string _workingDirectory = Environment.CurrentDirectory;

        protected FolderTests() {
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
        }

        public void Dispose() {
            Environment.CurrentDirectory = _workingDirectory;
            Directory.Delete(Folder, true);
        }
    }
}
