using System.Collections.Generic;
using System.Windows.Forms;

namespace Grinder.Forms
{
	/// <summary>
	/// Edits the pairs of text to find and replace in every new name, in order.
	/// </summary>
	public partial class FindReplaceForm : Form
	{
		public FindReplaceForm()
		{
			InitializeComponent();
			FindReplaceItems = new List<KeyValuePair<string, string>>();
		}

		/// <summary>
		/// The pairs as they were at the last OK; a row with no find text is left out.
		/// </summary>
		public IList<KeyValuePair<string, string>> FindReplaceItems { get; private set; }

		/// <summary>
		/// OK keeps the grid's rows; any other close puts the kept pairs back into the grid.
		/// </summary>
		private void FindReplaceForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (DialogResult == DialogResult.OK)
			{
				gridItems.EndEdit();
				var items = new List<KeyValuePair<string, string>>();
				foreach (DataGridViewRow row in gridItems.Rows)
				{
					var find = row.Cells[0].Value as string;
					if (!row.IsNewRow && !string.IsNullOrEmpty(find))
					{
						items.Add(new KeyValuePair<string, string>(find, row.Cells[1].Value as string ?? ""));
					}
				}
				FindReplaceItems = items;
			}
			else
			{
				gridItems.Rows.Clear();
				foreach (var item in FindReplaceItems)
				{
					gridItems.Rows.Add(item.Key, item.Value);
				}
			}
		}
	}
}
