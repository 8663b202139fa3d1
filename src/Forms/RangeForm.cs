using System;
using System.Windows.Forms;

namespace Grinder.Forms
{
	/// <summary>
	/// Shows a sample file name; the selected characters give the [Nx-y] range token.
	/// </summary>
	public partial class RangeForm : Form
	{
		public RangeForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The range token of the selection made before OK, or "" for an empty selection.
		/// </summary>
		public string SelectedRange { get; private set; }

		public DialogResult ShowDialog(string fileName)
		{
			textFileName.Text = fileName;
			textFileName.Select(0, 0);
			SelectedRange = "";
			return ShowDialog();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (textFileName.SelectionLength > 0)
			{
				var start = textFileName.SelectionStart + 1;
				SelectedRange = string.Format("[N{0}-{1}]", start, start + textFileName.SelectionLength - 1);
			}
		}
	}
}
