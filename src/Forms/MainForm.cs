/*
 * Lists files, previews the names a template would give them, and then renames or otherwise
 * processes them on background workers. Files from the dialogs or from drag-drop go to _addWorker,
 * which caches each file's tokens off the UI thread and reports each FileInfo so a row can be
 * added on the UI thread. UpdatePreview writes the computed names into column 2, and
 * btnRename_Click reads that column into the work list for _processWorker, which reports each
 * row's status by index. ToggleControls flips control states rather than setting them, so each
 * worker start must be matched by exactly one completion handler. Settings are read from an ini
 * file when the form is built and written back when it closes.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Grinder.Components;
using Grinder.Plugins;
using Grinder.Renamer;
using Grinder.Settings;
using Grinder.Properties;

#endregion

namespace Grinder.Forms
{
	public sealed partial class MainForm : Form
	{
		#region Constructors and Destructor

		/// <summary>
		/// The order matters: LoadSettings needs _templateEditorForm from InitializeDialogs, and it
		/// must run after InitializeControls so the saved values replace the defaults set there and
		/// the saved mode can match an item already in the combo.
		/// </summary>
		public MainForm()
		{
			Text = AssemblyInfo.AssemblyProduct;
			InitializeComponent();

			InitializeDialogs();
			InitializeRenamer();
			InitializeBackgroundWorkers();
			InitializeControls();

			LoadSettings();
		}

		#endregion

		/// <summary>
		/// All reads share one try block, so the first read that throws skips every read after it,
		/// and those controls keep their current values. For example, a saved CounterStart outside
		/// the NumericUpDown range of -65536 to 65536 throws and leaves the later settings unread.
		/// Templates are applied only if the first read succeeded.
		/// </summary>
		private void LoadSettings()
		{
			var ini = new IniSettings(_settingsFile);
			string[] templates = null;
			try
			{
				// The separator must match the one SaveSettings joins with. Empty pieces are
				// dropped, so an empty saved value gives no templates.
				templates = ini.GetValue("MainForm", "SavedTemplates").Split(new[] { "|    |" }, StringSplitOptions.RemoveEmptyEntries);

				textReplaceInvalidWith.Text = ini.GetValue("MainForm", "ReplaceInvalidWith");
				numCounterStart.Value = ini.GetIntValue("MainForm", "CounterStart");
				numCounterStep.Value = ini.GetIntValue("MainForm", "CounterStep");
				checkOverwrite.Checked = ini.GetBooleanValue("MainForm", "Overwrite");
				checkRecurse.Checked = ini.GetBooleanValue("MainForm", "Recurse");
				comboOperation.SelectedItem = ini.GetEnumValue<FileProcessingMode>("MainForm", "Mode");
			}
			catch { }

			if (templates != null)
			{
				_templateEditorForm.Templates = templates;
			}
		}

		private void SaveSettings()
		{
			using (var ini = new IniSettings(_settingsFile))
			{
				// A template that contains this separator text would come back as two templates on
				// the next load.
				var templates = string.Join("|    |", _templateEditorForm.Templates.ToArray());
				ini.SetValue("MainForm", "SavedTemplates", templates);

				ini.SetValue("MainForm", "CounterStart", numCounterStart.Value);
				ini.SetValue("MainForm", "CounterStep", numCounterStep.Value);
				ini.SetValue("MainForm", "ReplaceInvalidWith", textReplaceInvalidWith.Text);
				ini.SetValue("MainForm", "Overwrite", checkOverwrite.Checked);
				ini.SetValue("MainForm", "Recurse", checkRecurse.Checked);
				ini.SetValue("MainForm", "Mode", comboOperation.SelectedItem);
			}
		}

		/// <summary>
		/// The combo lists every FileProcessingMode value in declaration order. Setting index 0
		/// raises SelectedIndexChanged, which sets the destination controls for that mode.
		/// </summary>
		private void InitializeControls()
		{
			foreach (var item in Enum.GetValues(typeof(FileProcessingMode)))
				comboOperation.Items.Add(item);

			comboOperation.SelectedIndex = 0;
			// This gives the idle state that ToggleControls swaps with the busy state: Cancel off
			// and every other toolbar button on.
			btnCancel.Enabled = false;
			panelAdvanced.Visible = false;
			panelProgress.Visible = false;

			// ShowErrorMessage shows validation errors through this tooltip.
			_toolTipError = new ToolTip
			{
				ToolTipIcon = ToolTipIcon.Error,
				ToolTipTitle = "Error",
				UseAnimation = true,
				AutomaticDelay = 2000
			};
		}

		private void InitializeBackgroundWorkers()
		{
			_processWorker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
			_processWorker.DoWork += ProcessWorkerDoWork;
			_processWorker.RunWorkerCompleted += ProcessWorkerCompleted;
			_processWorker.ProgressChanged += ProcessWorkerProgressChanged;

			_addWorker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
			_addWorker.DoWork += AddWorkerDoWork;
			_addWorker.ProgressChanged += AddWorkerProgressChanged;
			_addWorker.RunWorkerCompleted += AddWorkerCompleted;
		}

		private void InitializeRenamer()
		{
			_renamer = new FileRenamer(true) { RenamePlugins = PluginManager.RenamePlugins };
		}

		/// <summary>
		/// The dialog's filter is built from the rename plugins. The template editor shares the
		/// same plugin list with the renamer.
		/// </summary>
		private void InitializeDialogs()
		{
			_folderBrowserDialog = new FolderBrowserDialog { ShowNewFolderButton = false };
			_templateEditorForm = new TemplateEditorForm(PluginManager.RenamePlugins);
			_rangeForm = new RangeForm();
			_findReplaceForm = new FindReplaceForm();

			_openFileDialog = new OpenFileDialog { Multiselect = true };
			var filter = new StringBuilder();
			foreach (var plugin in PluginManager.RenamePlugins)
			{
				var extensions = string.Join(";", plugin.Extensions.ToArray());
				// A plugin named A with extensions X and Y adds "|A (x;y)|x;y". The extensions are
				// lowercased both in the label and in the pattern.
				filter.Append(string.Format("|{0} ({1})|{1}", plugin.Name, extensions.ToLower()));
			}

			// Only the leading bar of the first piece needs removing. Trim would also strip a
			// trailing bar, but none is added.
			_openFileDialog.Filter = filter.ToString().Trim(new[]{'|'});
		}

		#region Events

		private void btnAdvanced_Click(object sender, EventArgs e)
		{
			panelAdvanced.Visible = !panelAdvanced.Visible;
			// The arrow image shows which way the next click will toggle the panel.
			btnAdvanced.Image = panelAdvanced.Visible ? Resources.bullet_arrow_up : Resources.bullet_arrow_down;
			tabMain.Refresh();
		}

		private void btnTemplateEditor_Click(object sender, EventArgs e)
		{
			// Setting the text raises TextChanged, which already refreshes the preview when the
			// text changes. The explicit call also covers the case where the dialog returns the
			// same template.
			if (_templateEditorForm.ShowDialog(textTemplate.Text) == DialogResult.OK)
			{
				textTemplate.Text = _templateEditorForm.Template;
				UpdatePreview();
			}
		}

		/// <summary>
		/// Rename mode works in place, so the destination and overwrite controls are off in that
		/// mode. The preview is refreshed because rows whose names do not change are highlighted
		/// only in Rename mode.
		/// </summary>
		private void comboOperation_SelectedIndexChanged(object sender, EventArgs e)
		{
			var mode = (FileProcessingMode)comboOperation.SelectedItem;
			if (mode == FileProcessingMode.Rename)
			{
				textDestination.Enabled = false;
				btnDestination.Enabled = false;
				checkOverwrite.Enabled = false;
			}
			else
			{
				textDestination.Enabled = true;
				btnDestination.Enabled = true;
				checkOverwrite.Enabled = true;
			}
			UpdatePreview();
		}

		private void btnReplace_Click(object sender, EventArgs e)
		{
			// The preview is refreshed whatever the dialog result, because UpdatePreview reads the
			// dialog's current items.
			_findReplaceForm.ShowDialog();
			UpdatePreview();
		}

		private void btnAddFiles_Click(object sender, EventArgs e)
		{
			if (_openFileDialog.ShowDialog() == DialogResult.OK)
			{
				StartFileAddThread(_openFileDialog.FileNames);
			}
		}

		private void textTemplate_TextChanged(object sender, EventArgs e)
		{
			UpdatePreview();
		}

		private void btnRange_Click(object sender, EventArgs e)
		{
			// The sample file is the first selected row, or the first row when none is selected.
			// The chosen range is inserted at the caret. For example, template "ab" with the caret
			// at 1 and range R becomes "aRb".
			if (listPreview.Items.Count > 0)
			{
				FileInfo sampleFile;
				if (listPreview.SelectedItems.Count > 0)
				{
					sampleFile = listPreview.SelectedItems[0].Tag as FileInfo;
				}
				else
				{
					sampleFile = listPreview.Items[0].Tag as FileInfo;
				}

				if (sampleFile != null)
				{
					if (_rangeForm.ShowDialog(sampleFile.Name) == DialogResult.OK)
					{
						textTemplate.Text = textTemplate.Text.Insert(textTemplate.SelectionStart, _rangeForm.SelectedRange);
						UpdatePreview();
					}
				}
			}
			else
			{
				ShowErrorMessage(listPreview, "Please add some files");
			}
		}

		private void btnAddFolder_Click(object sender, EventArgs e)
		{
			// The dialog is shared with btnDestination_Click, which turns this button on, so it is
			// reset here.
			_folderBrowserDialog.ShowNewFolderButton = false;
			if (_folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				var folder = new DirectoryInfo(_folderBrowserDialog.SelectedPath);
				var searchOption = SearchOption.TopDirectoryOnly;
				if (checkRecurse.Checked)
				{
					searchOption = SearchOption.AllDirectories;
				}
				// The folder is listed on the UI thread. Only the per-file token caching runs on
				// the worker.
				StartFileAddThread(folder.GetFiles("*", searchOption));
			}
		}

		private void btnMoveUp_Click(object sender, EventArgs e)
		{
			listPreview.MoveSelectedUp();
			UpdatePreview();
		}

		private void btnMoveDown_Click(object sender, EventArgs e)
		{
			listPreview.MoveSelectedDown();
			UpdatePreview();
		}

		private void btnRemoveFiles_Click(object sender, EventArgs e)
		{
			listPreview.RemoveSelected();

			if (listPreview.Items.Count == 0)
			{
				// The renamer's token cache is filled per file by AddWorkerDoWork. It is cleared
				// only when the list becomes empty, so entries for removed files stay while other
				// rows remain.
				_renamer.ClearCache();
			}
			UpdatePreview();
		}

		private void ShowErrorMessage(IWin32Window control, string message)
		{
			_toolTipError.Show(message, control, 2000);
		}

		private void btnRename_Click(object sender, EventArgs e)
		{
			var mode = (FileProcessingMode)comboOperation.SelectedItem;
			if (string.IsNullOrEmpty(textTemplate.Text))
			{
				ShowErrorMessage(textTemplate, "Please specify file name template");
				return;
			}
			if (mode != FileProcessingMode.Rename && string.IsNullOrEmpty(textDestination.Text))
			{
				ShowErrorMessage(textDestination, "Please specify destination folder");
				return;
			}
			if (listPreview.Items.Count == 0)
			{
				ShowErrorMessage(listPreview, "Please add some files");
				return;
			}

			// The preview is refreshed first because the new names are read from column 2 of each
			// row.
			UpdatePreview();
			var paramsSet = new List<ProcessFileParams>();
			foreach (ListViewItem item in listPreview.Items)
			{
				paramsSet.Add(new ProcessFileParams(item.Tag as FileInfo, item.SubItems[2].Text, mode, textDestination.Text, checkOverwrite.Checked));
			}

			using (var overviewForm = new OverviewForm(paramsSet.Count, textDestination.Text, mode, checkOverwrite.Checked))
			{
				if (overviewForm.ShowDialog() == DialogResult.OK)
				{
					ClearStatus();
					ToggleControls();
					// The progress bar counts rows, and ProcessWorkerProgressChanged sets it to
					// the index plus one.
					progressProcess.Maximum = paramsSet.Count;
					panelProgress.Visible = true;
					_processWorker.RunWorkerAsync(paramsSet);
				}
			}
		}

		private void ClearStatus()
		{
			foreach (ListViewItem item in listPreview.Items)
			{
				// Status is column 3. Rows get columns 1 to 3 in AddWorkerProgressChanged.
				var statusItem = item.SubItems[3];
				if (statusItem != null) statusItem.Text = "";
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Cancellation is cooperative: each worker checks CancellationPending only between
			// files, so the current file finishes first.
			if (_processWorker.IsBusy)
			{
				_processWorker.CancelAsync();
			}

			if (_addWorker.IsBusy)
			{
				_addWorker.CancelAsync();
			}
		}

		private void numField_ValueChanged(object sender, EventArgs e)
		{
			UpdatePreview();
		}

		private void btnQuit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var aboutForm = new AboutForm();
			aboutForm.ShowDialog();
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Settings are saved only when the close goes ahead, including a close that interrupts
			// a running worker.
			if (_addWorker.IsBusy || _processWorker.IsBusy)
			{
				if (MessageBox.Show("Operation in progress. Close anyway?", "Operation in progress",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					e.Cancel = true;
					return;
				}
			}

			SaveSettings();
		}

		/// <summary>
		/// KeyPreview shows the form a key before the list, so the list's Delete is held back
		/// while the Remove button is disabled: rows keep their order while files are processed.
		/// </summary>
		private void MainForm_KeyUp(object sender, KeyEventArgs e)
		{
			e.Handled = e.KeyCode == Keys.Delete && !btnRemoveFiles.Enabled;
		}

		private void textReplaceInvalidWith_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Each typed character is compared as a one-character string with the renamer's
			// invalid characters and is rejected if it matches.
			foreach (var invalidChar in FileRenamer.InvalidChars)
			{
				if (invalidChar == e.KeyChar.ToString())
				{
					e.Handled = true;
					break;
				}
			}
		}

		private void textReplaceInvalidWith_TextChanged(object sender, EventArgs e)
		{
			UpdatePreview();
		}

		private void listPreview_DragEnter(object sender, DragEventArgs e)
		{
			// Only file drops get the Copy effect. Other data keeps the default None, so no drop
			// follows.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
		}

		private void listPreview_DragDrop(object sender, DragEventArgs e)
		{
			// A drop is ignored while files are being added or processed, when the add buttons are
			// disabled: no second add can start, and its toggle would turn the buttons back on.
			if (_addWorker.IsBusy || _processWorker.IsBusy) return;
            // Paths that are neither an existing file nor an existing folder are skipped. Folders
            // are expanded here, recursively when checkRecurse is checked.
            var fileSet = (string[])e.Data.GetData(DataFormats.FileDrop);
			if (fileSet == null) return;

			var files = new List<object>();
			foreach (var filePath in fileSet)
			{
				if (File.Exists(filePath))
				{
					files.Add(new FileInfo(filePath));
				}
				else if (Directory.Exists(filePath))
				{
					var folder = new DirectoryInfo(filePath);
					files.AddRange(folder.GetFiles("*", checkRecurse.Checked ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly));
				}
			}

			StartFileAddThread(files);
		}

		private void btnRefreshPreview_Click(object sender, EventArgs e)
		{
			UpdatePreview();
		}

		private void btnDestination_Click(object sender, EventArgs e)
		{
			_folderBrowserDialog.ShowNewFolderButton = true;
			if (_folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				textDestination.Text = _folderBrowserDialog.SelectedPath;
			}
		}

		private void helpContentsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Process.Start("http://project-site.example/documentation");
		}
		
		private void websiteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Process.Start("http://project-site.example");
		}

		#endregion

		#region Methods

		/// <summary>
		/// An empty set returns before toggling, because no worker would run and no completion
		/// handler would toggle the controls back. Items may be FileInfo objects or path strings,
		/// and AddWorkerDoWork accepts both.
		/// </summary>
		private void StartFileAddThread(IEnumerable<object> files)
		{
			if (files.Count() == 0) return;
			ToggleControls();
			_addWorker.RunWorkerAsync(files);
		}

		/// <summary>
		/// Each call inverts the current states. Starting from idle, one call disables Process and
		/// enables Cancel, and the completion handler's call restores them. An unmatched call would
		/// leave the toolbar inverted.
		/// </summary>
		private void ToggleControls()
		{
			btnProcess.Enabled = !btnProcess.Enabled;
			btnCancel.Enabled = !btnCancel.Enabled;
			btnAddFiles.Enabled = !btnAddFiles.Enabled;
			btnAddFolder.Enabled = !btnAddFolder.Enabled;
			btnMoveUp.Enabled = !btnMoveUp.Enabled;
			btnMoveDown.Enabled = !btnMoveDown.Enabled;
			btnRemoveFiles.Enabled = !btnRemoveFiles.Enabled;
			btnRefreshPreview.Enabled = !btnRefreshPreview.Enabled;
		}

		/// <summary>
		/// Nothing is computed without a template or rows. The counter starts at numCounterStart
		/// and grows by numCounterStep for every row, including rows without a FileInfo. For
		/// example, start 1 and step 2 give 1, 3 and 5 to three rows.
		/// </summary>
		private void UpdatePreview()
		{
			if (!string.IsNullOrEmpty(textTemplate.Text) && listPreview.Items.Count > 0)
			{
				_renamer.Template = textTemplate.Text;
				_renamer.FindReplaceItems = _findReplaceForm.FindReplaceItems;
				_renamer.ReplaceInvalidCharsWith = textReplaceInvalidWith.Text;

				var counter = (int)numCounterStart.Value;
				foreach (ListViewItem item in listPreview.Items)
				{
					var file = item.Tag as FileInfo;
					if (file != null)
					{
						var newName = _renamer.GetNewName(file, counter);
						item.SubItems[2] = new ListViewItem.ListViewSubItem(item, newName);

						// In Rename mode, a row whose name would not change is shown in MistyRose.
						if (file.Name == newName && (FileProcessingMode)comboOperation.SelectedItem == FileProcessingMode.Rename)
							item.BackColor = Color.MistyRose;
						else
							item.BackColor = SystemColors.Window;
					}
					counter += (int)numCounterStep.Value;
				}
			}
		}

		private void ProcessWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// ProgressPercentage carries the row index, not a percentage. After row i, the bar
			// shows i+1 of the row count.
			progressProcess.Value = e.ProgressPercentage + 1;
			var item = e.UserState as LogMessage;
			if (item == null) return;

			var index = e.ProgressPercentage;
			// The status goes to the row at the reported index. This relies on rows keeping their
			// order while processing, which the disabled move and remove buttons and
			// MainForm_KeyUp ensure.
			var row = listPreview.Items[index];
			row.SubItems[3].Text = item.Message;

			switch (item.Type)
			{
				case LogType.Error:
					row.BackColor = Color.MistyRose;
					break;
				case LogType.Warning:
					row.BackColor = Color.LightGoldenrodYellow;
					break;
				case LogType.Ok:
					row.BackColor = SystemColors.Window;
					break;
			}

			row.EnsureVisible();
		}

		/// <summary>
		/// Runs on a worker thread and touches no controls, which is why it can be static. An
		/// exception for one file becomes an Error status for that row and processing continues. A
		/// cancellation marks the first unprocessed row with a Warning and stops.
		/// </summary>
		private static void ProcessWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			var worker = sender as BackgroundWorker;
			if (worker == null) return;
			var workload = (List<ProcessFileParams>)e.Argument;

			for (var i = 0; i < workload.Count; i++)
			{
				if (worker.CancellationPending)
				{
					worker.ReportProgress(i, new LogMessage { Message = "Processing cancelled", Type = LogType.Warning });
					return;
				}

				try
				{
					FileRenamer.ProcessFile(workload[i]);
				}
				catch (Exception ex)
				{
					worker.ReportProgress(i, new LogMessage { Message = ex.Message, Type = LogType.Error });
					continue;
				}

				worker.ReportProgress(i, new LogMessage { Message = "OK", Type = LogType.Ok });
			}
		}

		/// <summary>
		/// Runs on the UI thread after the loop ends, whether it finished or was cancelled. It
		/// hides and resets the progress bar and makes the toggle that pairs with btnRename_Click.
		/// </summary>
		private void ProcessWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			panelProgress.Visible = false;
			progressProcess.Value = 0;
			ToggleControls();
		}

		private void AddWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			var newFile = e.UserState as FileInfo;
			if (newFile == null) return;
			// Rows are keyed by full path, so a file already in the list is skipped.
			if (listPreview.Items.ContainsKey(newFile.FullName)) return;

			// The item's own text is the empty icon column. The three added subitems become
			// indices 1, 2 and 3: original name, new name and status.
			var row = listPreview.Items.Add(newFile.FullName, "", 0);
			row.Tag = newFile;
			row.SubItems.Add(newFile.Name);
			row.SubItems.Add("");
			row.SubItems.Add("");
		}

		/// <summary>
		/// Runs on a worker thread. String paths are turned into FileInfo objects, and tokens are
		/// cached here so the UI thread only adds rows. The progress value 0 is unused. A cancel
		/// stops the loop but keeps the files already reported.
		/// </summary>
		private void AddWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			var files = e.Argument as IEnumerable<object>;
			var worker = sender as BackgroundWorker;
			if (files == null || worker == null) return;

			foreach (var singleFile in files)
			{
				if (worker.CancellationPending) break;

				var newFile = singleFile as FileInfo;
				if (newFile == null && singleFile is string)
				{
					newFile = new FileInfo(singleFile.ToString());
				}

				_renamer.CacheFileTokens(newFile);
				worker.ReportProgress(0, newFile);
			}
		}

		private void AddWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// This makes the toggle that pairs with StartFileAddThread, then computes names for
			// the new rows.
			ToggleControls();
			UpdatePreview();
		}

		#endregion

		#region Private Fields

		/// <summary>
		/// Only the executable's file name plus ".ini" is used, with no folder, so the path
		/// resolves against the current working directory. For example, Grinder.exe gives
		/// Grinder.exe.ini.
		/// </summary>
		private readonly string _settingsFile = new FileInfo(Application.ExecutablePath).Name + ".ini";
		private OpenFileDialog _openFileDialog;
		private FolderBrowserDialog _folderBrowserDialog;
		private TemplateEditorForm _templateEditorForm;
		private RangeForm _rangeForm;
		private FindReplaceForm _findReplaceForm;
		private FileRenamer _renamer;
		private ToolTip _toolTipError;
		private BackgroundWorker _processWorker;
		private BackgroundWorker _addWorker;

		#endregion

		/// <summary>
		/// Passed as UserState from ProcessWorkerDoWork. It carries the status text and the row
		/// colour choice for one row.
		/// </summary>
		private sealed class LogMessage
		{
			public LogType Type { get; set; }
			public string Message { get; set; }
		}

		private enum LogType
		{
			Ok, Error, Warning
		}
		
	}
}
