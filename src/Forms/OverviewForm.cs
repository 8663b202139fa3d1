/*
 * Composes one label text from the settings: Rename mentions no destination, Copy and Move name
 * it, and a second line states whether existing files get overwritten.
 */
using System.Windows.Forms;
using Grinder.Renamer;

namespace Grinder.Forms
{
	/// <summary>
	/// Says what processing will do, to be confirmed with OK.
	/// </summary>
	public partial class OverviewForm : Form
	{
		public OverviewForm(int fileCount, string destination, FileProcessingMode mode, bool overwrite)
		{
			InitializeComponent();
			if (mode == FileProcessingMode.Rename)
			{
				lblOverview.Text = string.Format("{0} file(s) will be renamed in place.", fileCount);
			}
			else
			{
				// Any mode other than Copy reads as moved here.
				var action = mode == FileProcessingMode.Copy ? "copied" : "moved";
				lblOverview.Text = string.Format("{0} file(s) will be {1} to {2}.", fileCount, action, destination);
			}
			lblOverview.Text += overwrite ? "\nExisting files will be overwritten." : "\nExisting files will not be overwritten.";
		}
	}
}
