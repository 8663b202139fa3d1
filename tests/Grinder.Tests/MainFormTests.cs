/*
 * Tests the main window's jobs by calling its private handlers by name on the UI thread and
 * reading its controls back: adding, dropping, removing and moving files, the preview, the
 * advanced panel and processing. Files go in through the add thread. Each test waits on the
 * _addWorker or _processWorker field before checking rows. Processing goes on only after an
 * OverviewForm is accepted, so a dialog handler is set before each process click.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Grinder.Forms;
using Grinder.Renamer;
using Xunit;

namespace Grinder.Tests {
    /// <summary>
    /// The jobs of the main window, through its own handlers.
    /// </summary>
    public class MainFormTests : FolderTests {
        /// <summary>
        /// The preview rows as an array, in list order.
        /// </summary>
        private static ListViewItem[] Rows(MainForm form) {
            return UiThread.Get<ListView>(form, "listPreview").Items.Cast<ListViewItem>().ToArray();
        }

        /// <summary>
        /// One text per row from the given column; the tests read 1 as the file name, 2 as the new
        /// name and 3 as the status.
        /// </summary>
        private static string[] Column(MainForm form, int index) {
            return Rows(form).Select(row => row.SubItems[index].Text).ToArray();
        }

        /// <summary>
        /// Selects exactly the given indexes and clears every other row, so a selection left from
        /// an earlier step cannot carry over.
        /// </summary>
        private static void Select(MainForm form, params int[] rows) {
            foreach (var row in Rows(form)) {
                row.Selected = rows.Contains(row.Index);
            }
        }

        /// <summary>
        /// Shows the form and waits until it is active, so that no focus change comes after a
        /// selection that the test makes.
        /// </summary>
        private static void Show(MainForm form) {
            form.Show();
            UiThread.Pump(() => Form.ActiveForm == form);
        }

        private static void SetTemplate(MainForm form, string template) {
            UiThread.Get<TextBox>(form, "textTemplate").Text = template;
        }

        /// <summary>
        /// A fresh folder holds no saved options, so these are the window's own defaults: Rename,
        /// recursion on and no templates.
        /// </summary>
        [Fact]
        public void StartShowsProductNameAndDefaults() {
            UiThread.Run(() => {
                using (var form = new MainForm()) {
                    Assert.Equal("Grinder", form.Text);
                    Assert.Equal(FileProcessingMode.Rename, UiThread.Get<ComboBox>(form, "comboOperation").SelectedItem);
                    Assert.True(UiThread.Get<CheckBox>(form, "checkRecurse").Checked);
                    Assert.Empty(UiThread.Get<TemplateEditorForm>(form, "_templateEditorForm").Templates);
                }
            });
        }

        [Fact]
        public void AddFilesDialogListsPluginTypes() {
            UiThread.Run(() => {
                using (var form = new MainForm()) {
                    // The filter should list the image types, so any change to the types changes
                    // this exact string.
                    Assert.Equal("Images (*.bmp;*.gif;*.jpg;*.jpeg;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.png",
                        UiThread.Get<OpenFileDialog>(form, "_openFileDialog").Filter);
                }
            });
        }

        [Fact]
        public void AddingSkipsFilesAlreadyListed() {
            UiThread.Run(() => {
                using (var form = new MainForm()) {
                    Add(form, MakeFile("a.txt"), MakeFile("b.txt"));
                    // b.txt is passed again by full path and must not make a second row; the new
                    // c.txt goes after the listed files.
                    Add(form, Path.Combine(Folder, "b.txt"), MakeFile("c.txt"));
                    Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, Column(form, 1));
                }
            });
        }

        [Fact]
        public void DroppedFolderAddsSubfoldersOnlyWhenRecursing() {
            UiThread.Run(() => {
                using (var form = new MainForm()) {
                    // x.txt sits in the dropped folder and y.txt one level down, in dir/sub.
                    MakeFile(Path.Combine("dir", "x.txt"));
                    MakeFile(Path.Combine("dir", "sub", "y.txt"));
                    var data = new DataObject(DataFormats.FileDrop, new[] { Path.Combine(Folder, "dir") });
                    Action drop = () => {
                        UiThread.Call(form, "listPreview_DragDrop", form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None));
                        UiThread.Wait(form, "_addWorker");
                    };

                    UiThread.Get<CheckBox>(form, "checkRecurse").Checked = false;
                    drop();
                    // Without recursion only the top-level file is added.
                    Assert.Equal(new[] { "x.txt" }, Column(form, 1));

                    UiThread.Get<CheckBox>(form, "checkRecurse").Checked = true;
                    drop();
                    // Dropping the same folder again adds only y.txt, since x.txt is already
                    // listed.
                    Assert.Equal(new[] { "x.txt", "y.txt" }, Column(form, 1));

                    // A drop while files are being added or processed starts nothing and leaves
                    // the toolbar as the run set it.
                    var args = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
                    UiThread.Call(form, "StartFileAddThread", (object) new object[] { MakeFile("z.txt") });
                    // The drop comes straight after the add thread for z.txt is started, while
                    // that add is expected to be still running.
                    UiThread.Call(form, "listPreview_DragDrop", form, args);
                    UiThread.Wait(form, "_addWorker");
                    SetTemplate(form, "[N].[E]");
                    UiThread.OnDialog<OverviewForm>(dialog => dialog.DialogResult = DialogResult.OK);
                    // With the overview accepted, the click starts processing, and the drop below
                    // comes while it runs.
                    UiThread.Call(form, "btnRename_Click", form, EventArgs.Empty);
                    UiThread.Call(form, "listPreview_DragDrop", form, args);
                    // Checked before waiting: the button stays off during the run and comes back
                    // only once _processWorker is done.
                    Assert.False(UiThread.Get<ToolStripButton>(form, "btnProcess").Enabled);
                    UiThread.Wait(form, "_processWorker");
                    Assert.True(UiThread.Get<ToolStripButton>(form, "btnProcess").Enabled);
                }
            });
        }

        [Fact]
        public void RemoveDropsSelectedRowsAndAnEmptyListClearsTheCache() {
            UiThread.Run(() => {
                using (var form = new MainForm()) {
                    Show(form);
                    var image = MakeImage("i.png", 1, 1);
                    Add(form, MakeFile("a.txt"), image, MakeFile("c.txt"));
                    // A 1x1 image with [Width] as the template lets the preview show whether the
                    // image's size was read anew.
                    SetTemplate(form, "[Width]");

                    // Rows 0 and 2 are the two text files, so only i.png is left.
                    Select(form, 0, 2);
                    UiThread.Call(form, "btnRemoveFiles_Click", form, EventArgs.Empty);
                    Assert.Equal(new[] { "i.png" }, Column(form, 1));

                    MakeImage("i.png", 3, 1);
                    UiThread.Call(form, "btnRefreshPreview_Click", form, EventArgs.Empty);
                    // The image is now 3 wide, but the refreshed preview still shows 1, because
                    // its tokens stay cached while the list has rows.
                    Assert.Equal("1", Column(form, 2)[0]);

                    Select(form, 0);
                    // Removing the last row empties the list, which should clear the cache, so
                    // adding the image again reads width 3.
                    UiThread.Call(form, "btnRemoveFiles_Click", form, EventArgs.Empty);
                    Add(form, image);
                    Assert.Equal("3", Column(form, 2)[0]);

                    // The Delete key in the list removes as the button does, but not while the
                    // files are processed, whose statuses go to the rows by their order.
                    var list = UiThread.Get<ListView>(form, "listPreview");
                    // A Delete key message for the list, passed below to ProcessKeyMessage as a
                    // key press would reach it.
                    var delete = Message.Create(list.Handle, 0x101, (IntPtr) Keys.Delete, IntPtr.Zero);
                    Add(form, MakeFile("d.txt"));
                    SetTemplate(form, "[N].[E]");
                    Select(form, 0);
                    UiThread.OnDialog<OverviewForm>(dialog => dialog.DialogResult = DialogResult.OK);
                    UiThread.Call(form, "btnRename_Click", form, EventArgs.Empty);
                    // Pressed while the rename runs with i.png selected; it must not remove a row,
                    // so both rows get their status.
                    UiThread.Call(list, "ProcessKeyMessage", delete);
                    UiThread.Wait(form, "_processWorker");
                    Assert.Equal(new[] { "OK", "OK" }, Column(form, 3));
                    // The same key after the run removes the selected i.png and leaves d.txt.
                    UiThread.Call(list, "ProcessKeyMessage", delete);
                    Assert.Equal(new[] { "d.txt" }, Column(form, 1));
                }
            });
        }

        [Fact]
        public void MoveUpAndDownShiftSelectedRowsAndRenumber() {
            UiThread.Run(() => {
                using (var form = new MainForm()) {
                    Show(form);
                    Add(form, MakeFile("a.txt"), MakeFile("b.txt"), MakeFile("c.txt"));
                    // [C] shows each row's counter, so the new-name column shows whether the
                    // numbering follows the new order.
                    SetTemplate(form, "[C]");

                    Select(form, 1, 2);
                    // Rows 1 and 2 (b and c) each move up one place past a, giving b, c, a, and
                    // the counters become 1, 2, 3 again.
                    UiThread.Call(form, "btnMoveUp_Click", form, EventArgs.Empty);
                    Assert.Equal(new[] { "b.txt", "c.txt", "a.txt" }, Column(form, 1));
                    Assert.Equal(new[] { "1", "2", "3" }, Column(form, 2));

                    // Row 0 is now b, and moving it down swaps it with c.
                    Select(form, 0);
                    UiThread.Call(form, "btnMoveDown_Click", form, EventArgs.Empty);
                    Assert.Equal(new[] { "c.txt", "b.txt", "a.txt" }, Column(form, 1));
                }
            });
        }

        /// <summary>
        /// Clicks a row and presses Ctrl+A as a person would, in the program's own message loop:
        /// this needs xdotool and a window manager on the display, as the README's test command
        /// gives.
        /// </summary>
        [Fact]
        public void CtrlASelectsAllRows() {
            UiThread.Run(() => {
                using (var form = new MainForm()) {
                    var list = UiThread.Get<ListView>(form, "listPreview");
                    // A Windows Forms timer, so its Tick runs on the form's own thread and can
                    // read the list and close the form.
                    var timer = new Timer { Interval = 200 };
                    var ticks = 0;
                    timer.Tick += (sender, e) => {
                        ticks++;
                        // The fifth tick, about a second after start, has xdotool click 5 pixels
                        // inside row 1, press Ctrl+A and move the pointer back to the corner.
                        if (ticks == 5) {
                            var row = list.PointToScreen(list.Items[1].Bounds.Location);
                            System.Diagnostics.Process.Start("xdotool", string.Format("mousemove {0} {1} click 1 key ctrl+a mousemove 0 0", row.X + 5, row.Y + 5));
                        } else if (ticks > 50 || list.SelectedItems.Count == 3) {
                            timer.Stop();
                            form.Close();
                        }
                    };
                    // Files are added and the timer started only once the window is shown, so row
                    // 1 has screen bounds when the click comes.
                    form.Shown += (sender, e) => {
                        Add(form, MakeFile("a.txt"), MakeFile("b.txt"), MakeFile("c.txt"));
                        timer.Start();
                    };
                    Application.Run(form);
                    Assert.Equal(3, list.SelectedItems.Count);
                }
            });
        }

        [Fact]
        public void PreviewCountsAndTintsUnchangedNamesInRenameMode() {
            UiThread.Run(() => {
                using (var form = new MainForm()) {
                    Add(form, MakeFile("a.txt"), MakeFile("b.txt"), MakeFile("c.txt"));
                    UiThread.Get<NumericUpDown>(form, "numCounterStep").Value = 2;
                    SetTemplate(form, "[N]_[C].[E]");
                    // Step 2 from a start of 1 gives the counters 1, 3, 5.
                    Assert.Equal(new[] { "a_1.txt", "b_3.txt", "c_5.txt" }, Column(form, 2));

                    SetTemplate(form, "[N].[E]");
                    // Every new name equals the old one, so in Rename mode every row is tinted
                    // MistyRose; in Copy mode the same names keep the plain window colour.
                    Assert.All(Rows(form), row => Assert.Equal(Color.MistyRose, row.BackColor));
                    UiThread.Get<ComboBox>(form, "comboOperation").SelectedItem = FileProcessingMode.Copy;
                    Assert.All(Rows(form), row => Assert.Equal(SystemColors.Window, row.BackColor));
                }
            });
        }

        [Fact]
        public void ReplaceInvalidWithRefusesInvalidCharacters() {
            UiThread.Run(() => {
                using (var form = new MainForm()) {
                    var slash = new KeyPressEventArgs('/');
                    var letter = new KeyPressEventArgs('_');
                    // The handler refuses a key by marking it Handled: '/' is refused and '_' is
                    // accepted.
                    UiThread.Call(form, "textReplaceInvalidWith_KeyPress", form, slash);
                    UiThread.Call(form, "textReplaceInvalidWith_KeyPress", form, letter);
                    Assert.True(slash.Handled);
                    Assert.False(letter.Handled);
                }
            });
        }

        [Fact]
        public void AdvancedButtonShowsAndHidesThePanel() {
            UiThread.Run(() => {
                using (var form = new MainForm()) {
                    Show(form);
                    var panel = UiThread.Get<Panel>(form, "panelAdvanced");
                    var preview = UiThread.Get<ListView>(form, "listPreview");
                    var height = preview.Height;
                    // Two rounds of opening and closing; the preview must end at the height it
                    // started with.
                    for (var i = 0; i < 2; i++) {
                        UiThread.Call(form, "btnAdvanced_Click", form, EventArgs.Empty);
                        Assert.True(panel.Visible);
                        UiThread.Call(form, "btnAdvanced_Click", form, EventArgs.Empty);
                        Assert.False(panel.Visible);
                    }
                    Assert.Equal(height, preview.Height);
                }
            });
        }

        /// <summary>
        /// Sets the mode, a destination of "out" under the test folder and the overwrite flag,
        /// accepts the overview, and waits for the run, so the statuses are final when checked.
        /// </summary>
        private void Process(MainForm form, FileProcessingMode mode, bool overwrite) {
            UiThread.Get<ComboBox>(form, "comboOperation").SelectedItem = mode;
            UiThread.Get<TextBox>(form, "textDestination").Text = Path.Combine(Folder, "out");
            UiThread.Get<CheckBox>(form, "checkOverwrite").Checked = overwrite;
            UiThread.OnDialog<OverviewForm>(dialog => dialog.DialogResult = DialogResult.OK);
            UiThread.Call(form, "btnRename_Click", form, EventArgs.Empty);
            UiThread.Wait(form, "_processWorker");
        }

        [Fact]
        public void ProcessRenamesInPlaceAfterTheOverview() {
            UiThread.Run(() => {
                using (var form = new MainForm()) {
                    Add(form, MakeFile("a.txt"), MakeFile("b.txt"));
                    // Counters 1 and 2 give a_1.txt and b_2.txt in the files' own folder, even
                    // though Process sets a destination.
                    SetTemplate(form, "[N]_[C].[E]");
                    Process(form, FileProcessingMode.Rename, false);
                    Assert.Equal(new[] { "OK", "OK" }, Column(form, 3));
                    // The renamed file still holds its old name as text, as MakeFile wrote it.
                    Assert.Equal("a.txt", File.ReadAllText(Path.Combine(Folder, "a_1.txt")));
                    Assert.False(File.Exists(Path.Combine(Folder, "b.txt")));
                }
            });
        }

        [Fact]
        public void ProcessCopiesAndMovesIntoDestinationReplacingOnlyWithOverwrite() {
            UiThread.Run(() => {
                using (var form = new MainForm()) {
                    Add(form, MakeFile("a.txt"));
                    // out/a.txt already exists and holds its own relative path as text, so a
                    // replaced target can be told apart.
                    var target = MakeFile(Path.Combine("out", "a.txt"));
                    SetTemplate(form, "[N].[E]");

                    // Without overwrite the copy fails: the status is not OK, the row turns
                    // MistyRose and the target keeps its text.
                    Process(form, FileProcessingMode.Copy, false);
                    Assert.NotEqual("OK", Column(form, 3)[0]);
                    Assert.Equal(Color.MistyRose, Rows(form)[0].BackColor);
                    Assert.Equal(Path.Combine("out", "a.txt"), File.ReadAllText(target));

                    // With overwrite the target is replaced by a.txt's content.
                    Process(form, FileProcessingMode.Copy, true);
                    Assert.Equal("OK", Column(form, 3)[0]);
                    Assert.Equal("a.txt", File.ReadAllText(target));

                    SetTemplate(form, "moved.[E]");
                    // Move sends the file to "out" under the new name and removes the original.
                    Process(form, FileProcessingMode.Move, false);
                    Assert.Equal("OK", Column(form, 3)[0]);
                    Assert.False(File.Exists(Path.Combine(Folder, "a.txt")));
                    Assert.True(File.Exists(Path.Combine(Folder, "out", "moved.txt")));
                }
            });
        }

        [Fact]
        public void ProcessStopsWithoutTemplateDestinationOrFiles() {
            UiThread.Run(() => {
                using (var form = new MainForm()) {
                    var shown = false;
                    // Records whether the overview ever opens; each click below lacks one thing
                    // that the run needs, so each must stop before the overview.
                    var stop = UiThread.OnDialog<OverviewForm>(dialog => {
                        shown = true;
                        dialog.DialogResult = DialogResult.Cancel;
                    });
                    // No template yet.
                    UiThread.Call(form, "btnRename_Click", form, EventArgs.Empty);
                    SetTemplate(form, "[N]");
                    // A template now, but no files.
                    UiThread.Call(form, "btnRename_Click", form, EventArgs.Empty);
                    UiThread.Get<ComboBox>(form, "comboOperation").SelectedItem = FileProcessingMode.Copy;
                    Add(form, MakeFile("a.txt"));
                    // Copy mode with a file, but the destination is empty.
                    UiThread.Call(form, "btnRename_Click", form, EventArgs.Empty);
                    stop();
                    Assert.False(shown);
                }
            });
        }
    }
}
