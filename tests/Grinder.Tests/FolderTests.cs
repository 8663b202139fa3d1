using System;
using System.Drawing;
using System.IO;
using Grinder.Forms;

namespace Grinder.Tests {
    /// <summary>
    /// Gives each test a folder of its own, which is also the working directory, where the
    /// program's settings file goes, and makes the files that the tests work on.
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

        /// <summary>
        /// Writes the file, holding its own name unless another text is given, and returns its path.
        /// </summary>
        protected string MakeFile(string name, string text = null) {
            var path = Path.Combine(Folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text ?? name);
            return path;
        }

        protected string MakeImage(string name, int width, int height) {
            var path = Path.Combine(Folder, name);
            using (var bitmap = new Bitmap(width, height)) bitmap.Save(path);
            return path;
        }

        /// <summary>
        /// Adds the files to the main window's list as its own add thread does, and waits for it.
        /// </summary>
        protected static void Add(MainForm form, params object[] files) {
            UiThread.Call(form, "StartFileAddThread", (object) files);
            UiThread.Wait(form, "_addWorker");
        }
    }
}
