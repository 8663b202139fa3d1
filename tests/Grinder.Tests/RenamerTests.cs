/*
 * Tests FileRenamer directly, without the window. GetNewName takes a file and a counter and
 * returns the name produced by the template, the find and replace pairs, the invalid-character
 * rule and the plugins. The static ProcessFile carries out one ProcessFileParams. Each renamer
 * gets PluginManager.RenamePlugins, so the image tokens can be read from images made with known
 * sizes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Grinder.Plugins;
using Grinder.Renamer;
using Xunit;

namespace Grinder.Tests {
    /// <summary>
    /// The rules of the renaming engine and the image plugin, on files in a folder of each test's.
    /// </summary>
    public class RenamerTests : FolderTests {
        private static FileRenamer Renamer(string template) {
            // Built with true; the cache test also builds one with false, which should read the
            // image anew with no ClearCache.
            return new FileRenamer(true) { Template = template, RenamePlugins = PluginManager.RenamePlugins };
        }

        [Fact]
        public void TokensAreReplacedAndOtherTextStays() {
            var file = new FileInfo(MakeFile("photo.jpeg"));
            // Known tokens become the name, extension and counter, and the unknown [X] is left as
            // written.
            Assert.Equal("photo-jpeg-7-[X]", Renamer("[N]-[E]-[C]-[X]").GetNewName(file, 7));
            // A file with no extension gives an empty [E].
            Assert.Equal("README", Renamer("[N][E]").GetNewName(new FileInfo(MakeFile("README")), 1));
        }

        [Theory]
        [InlineData("[N1-1]", "h")]
        [InlineData("[N2-4]", "oli")]
        [InlineData("[N5-99]", "day")]
        [InlineData("[N8-9]", "")]
        public void RangeTakesCharactersCountedFromOneCutAtTheNamesEnd(string template, string expected) {
            // The range counts from one over the name without its extension: in "holiday", 2 to 4
            // is "oli", an end past 7 is cut to give "day", and a start past the end gives
            // nothing.
            Assert.Equal(expected, Renamer(template).GetNewName(new FileInfo(MakeFile("holiday.txt")), 1));
        }

        [Fact]
        public void FindReplaceRunsInOrderThenInvalidCharactersAreReplaced() {
            var renamer = Renamer("[N]:x");
            renamer.FindReplaceItems = new List<KeyValuePair<string, string>> {
                new KeyValuePair<string, string>("a", "b"),
                new KeyValuePair<string, string>("b", "c/"),
                new KeyValuePair<string, string>("", "z")
            };
            renamer.ReplaceInvalidCharsWith = "_";
            // Trace: "ab" becomes "bb", then "c/c/", the empty find is skipped, and the template
            // adds ":x"; then '/' and ':' each become "_", giving "c_c__x".
            Assert.Equal("c_c__x", renamer.GetNewName(new FileInfo(MakeFile("ab.txt")), 1));
        }

        [Fact]
        public void ImageTokensAreReadForImagesAndEmptyForOtherFiles() {
            var renamer = Renamer("[N]_[Width]x[Height]");
            Assert.Equal("wide_4x2", renamer.GetNewName(new FileInfo(MakeImage("wide.png", 4, 2)), 1));
            Assert.Equal("tall_3x5", renamer.GetNewName(new FileInfo(MakeImage("tall.PNG", 3, 5)), 1));
            // Text in a .png file gives empty image tokens rather than an error, while the
            // upper-case .PNG above is still read.
            Assert.Equal("broken_x", renamer.GetNewName(new FileInfo(MakeFile("broken.png", "no image")), 1));
            Assert.Equal("text_x", renamer.GetNewName(new FileInfo(MakeFile("text.txt")), 1));
        }

        [Fact]
        public void CachedTokensAreKeptUntilTheCacheIsCleared() {
            var renamer = Renamer("[Width]");
            var image = new FileInfo(MakeImage("i.png", 1, 1));
            // The width is cached at 1 before the file is rewritten 6 wide.
            renamer.CacheFileTokens(image);
            MakeImage("i.png", 6, 1);
            Assert.Equal("1", renamer.GetNewName(image, 1));
            renamer.ClearCache();
            Assert.Equal("6", renamer.GetNewName(image, 1));
            Assert.Equal("6", new FileRenamer(false) { Template = "[Width]", RenamePlugins = PluginManager.RenamePlugins }.GetNewName(image, 1));
        }

        [Fact]
        public void ProcessFileReplacesAnExistingTargetOnlyWithOverwrite() {
            var destination = Directory.CreateDirectory(Path.Combine(Folder, "out")).FullName;
            var target = Path.Combine(destination, "new.txt");
            File.WriteAllText(target, "old");

            var copy = new ProcessFileParams(new FileInfo(MakeFile("a.txt", "a")), "new.txt", FileProcessingMode.Copy, destination, false);
            // Copy without overwrite onto the existing new.txt throws IOException and leaves "old"
            // in place.
            Assert.Throws<IOException>(() => FileRenamer.ProcessFile(copy));
            Assert.Equal("old", File.ReadAllText(target));

            var move = new ProcessFileParams(new FileInfo(MakeFile("a.txt", "a")), "new.txt", FileProcessingMode.Move, destination, true);
            // Move with overwrite replaces the target and removes the source.
            FileRenamer.ProcessFile(move);
            Assert.Equal("a", File.ReadAllText(target));
            Assert.False(File.Exists(Path.Combine(Folder, "a.txt")));

            var rename = new ProcessFileParams(new FileInfo(MakeFile("b.txt", "b")), "b.txt", FileProcessingMode.Rename, destination, true);
            // Renaming to its own name, with a destination given, leaves the file in its folder
            // with its text.
            FileRenamer.ProcessFile(rename);
            Assert.Equal("b", File.ReadAllText(Path.Combine(Folder, "b.txt")));
        }
    }
}
