/*
 * Tests the dialogs that the main window opens, each on the UI thread. A test first registers a
 * handler with UiThread.OnDialog that acts on the dialog and sets its DialogResult, then calls the
 * window's click handler by name, and then reads controls and fields by name. The handler must be
 * registered before the click, because the click is what opens the dialog. The last test closes
 * one main window and builds a second in the same test folder to see which options carry over.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Grinder.Forms;
using Xunit;

namespace Grinder.Tests {
    /// <summary>
    /// The dialogs as the main window opens them, and the options that persist between runs.
    /// </summary>
    public class DialogTests : FolderTests {
        /// <summary>
        /// Adds the file through the add thread and waits, so the preview has the row that Preview
        /// reads.
        /// </summary>
        private MainForm FormWithFile(string name) {
            var form = new MainForm();
            Add(form, MakeFile(name));
            return form;
        }

        /// <summary>
        /// Third column of the first row, which these tests read as the new name that the template
        /// gives.
        /// </summary>
        private static string Preview(MainForm form) {
            return UiThread.Get<ListView>(form, "listPreview").Items[0].SubItems[2].Text;
        }

        [Fact]
        public void TemplateEditorInsertsTokensKeepsTemplatesAndGivesTheTemplateOnOk() {
            UiThread.Run(() => {
                using (var form = FormWithFile("photo.txt")) {
                    UiThread.OnDialog<TemplateEditorForm>(editor => {
                        var tokens = UiThread.Get<ListBox>(editor, "listTokens");
                        Assert.Equal(new[] { "[N]", "[E]", "[C]", "[Width]", "[Height]" }, tokens.Items.Cast<string>());
                        var text = UiThread.Get<TextBox>(editor, "textTemplate");
                        // The editor's text starts as the main template "x-", so a caret at 1 puts
                        // "[C]" between the x and the dash, giving "x[C]-".
                        text.Select(1, 0);
                        tokens.SelectedItem = "[C]";
                        UiThread.Call(editor, "btnInsert_Click", editor, EventArgs.Empty);
                        UiThread.Call(editor, "btnSave_Click", editor, EventArgs.Empty);
                        text.Text = "[E]";
                        // After "x[C]-" is saved, "[E]" is saved twice; the final check expects a
                        // single "[E]" entry, so a repeated save adds nothing.
                        UiThread.Call(editor, "btnSave_Click", editor, EventArgs.Empty);
                        UiThread.Call(editor, "btnSave_Click", editor, EventArgs.Empty);

                        var templates = UiThread.Get<ListBox>(editor, "listTemplates");
                        // With saving order kept, index 1 is "[E]"; deleting it and loading index
                        // 0 puts "x[C]-" back in the text box before OK.
                        templates.SelectedIndex = 1;
                        UiThread.Call(editor, "btnDelete_Click", editor, EventArgs.Empty);
                        templates.SelectedIndex = 0;
                        UiThread.Call(editor, "btnLoad_Click", editor, EventArgs.Empty);
                        editor.DialogResult = DialogResult.OK;
                    });
                    UiThread.Get<TextBox>(form, "textTemplate").Text = "x-";
                    UiThread.Call(form, "btnTemplateEditor_Click", form, EventArgs.Empty);

                    Assert.Equal("x[C]-", UiThread.Get<TextBox>(form, "textTemplate").Text);
                    // The file is the only row, so [C] is 1 and "x[C]-" gives "x1-".
                    Assert.Equal("x1-", Preview(form));
                    Assert.Equal(new[] { "x[C]-" }, UiThread.Get<TemplateEditorForm>(form, "_templateEditorForm").Templates);
                }
            });
        }

        [Fact]
        public void RangeInsertsTheSelectedCharactersTokenAtTheCaret() {
            UiThread.Run(() => {
                using (var form = FormWithFile("holiday.txt")) {
                    var template = UiThread.Get<TextBox>(form, "textTemplate");
                    template.Text = "[E]";
                    template.Select(0, 0);
                    UiThread.OnDialog<RangeForm>(range => {
                        // Selecting three characters from position 2 of the name should give
                        // characters 3 to 5, counted from one, as "[N3-5]" at caret 0; in
                        // "holiday" these are "lid", and [E] adds "txt".
                        UiThread.Get<TextBox>(range, "textFileName").Select(2, 3);
                        UiThread.Call(range, "btnOK_Click", range, EventArgs.Empty);
                        range.DialogResult = DialogResult.OK;
                    });
                    UiThread.Call(form, "btnRange_Click", form, EventArgs.Empty);
                    Assert.Equal("[N3-5][E]", template.Text);
                    Assert.Equal("lidtxt", Preview(form));

                    // OK with no selection made leaves the template as it was.
                    UiThread.OnDialog<RangeForm>(range => {
                        UiThread.Call(range, "btnOK_Click", range, EventArgs.Empty);
                        range.DialogResult = DialogResult.OK;
                    });
                    UiThread.Call(form, "btnRange_Click", form, EventArgs.Empty);
                    Assert.Equal("[N3-5][E]", template.Text);
                }
            });
        }

        [Fact]
        public void FindReplacePairsReachThePreviewAndCancelKeepsThem() {
            UiThread.Run(() => {
                using (var form = FormWithFile("a b.txt")) {
                    UiThread.Get<TextBox>(form, "textTemplate").Text = "[N]";
                    UiThread.OnDialog<FindReplaceForm>(dialog => {
                        var grid = UiThread.Get<DataGridView>(dialog, "gridItems");
                        // The pairs should run in order: " " to "_" turns "a b" into "a_b", the
                        // empty find is passed over, and "_b" to "c" then gives "ac".
                        grid.Rows.Add(" ", "_");
                        grid.Rows.Add("", "x");
                        grid.Rows.Add("_b", "c");
                        dialog.DialogResult = DialogResult.OK;
                    });
                    UiThread.Call(form, "btnReplace_Click", form, EventArgs.Empty);
                    Assert.Equal("ac", Preview(form));

                    // Cancel after the rows are cleared must keep the pairs from the first OK, so
                    // the preview stays "ac".
                    UiThread.OnDialog<FindReplaceForm>(dialog => {
                        UiThread.Get<DataGridView>(dialog, "gridItems").Rows.Clear();
                        dialog.DialogResult = DialogResult.Cancel;
                    });
                    UiThread.Call(form, "btnReplace_Click", form, EventArgs.Empty);
                    Assert.Equal("ac", Preview(form));
                }
            });
        }

        [Fact]
        public void OptionsAreSavedOnCloseAndRestoredAtStart() {
            UiThread.Run(() => {
                using (var form = new MainForm()) {
                    // The form is shown so that Close acts on a real window.
                    form.Show();
                    // These templates hold "=", "|" and spaces, which must come back unchanged in
                    // the next form.
                    UiThread.Get<TemplateEditorForm>(form, "_templateEditorForm").Templates = new[] { "[N]_[C]", "a=[E] |b|" };
                    UiThread.Get<NumericUpDown>(form, "numCounterStart").Value = 5;
                    UiThread.Get<NumericUpDown>(form, "numCounterStep").Value = 2;
                    UiThread.Get<TextBox>(form, "textReplaceInvalidWith").Text = "_";
                    UiThread.Get<CheckBox>(form, "checkRecurse").Checked = false;
                    UiThread.Get<ComboBox>(form, "comboOperation").SelectedItem = Renamer.FileProcessingMode.Copy;
                    UiThread.Get<CheckBox>(form, "checkOverwrite").Checked = true;
                    form.Close();
                }
                using (var form = new MainForm()) {
                    Assert.Equal(new[] { "[N]_[C]", "a=[E] |b|" }, UiThread.Get<TemplateEditorForm>(form, "_templateEditorForm").Templates);
                    Assert.Equal(5, UiThread.Get<NumericUpDown>(form, "numCounterStart").Value);
                    Assert.Equal(2, UiThread.Get<NumericUpDown>(form, "numCounterStep").Value);
                    Assert.Equal("_", UiThread.Get<TextBox>(form, "textReplaceInvalidWith").Text);
                    Assert.False(UiThread.Get<CheckBox>(form, "checkRecurse").Checked);
                    Assert.Equal(Renamer.FileProcessingMode.Copy, UiThread.Get<ComboBox>(form, "comboOperation").SelectedItem);
                    Assert.True(UiThread.Get<CheckBox>(form, "checkOverwrite").Checked);
                }
            });
        }
    }
}
