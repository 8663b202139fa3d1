/*
 * Edits one template string and keeps a list of saved templates in a list box. Template and
 * Templates read the controls directly, so they return what the controls hold however the dialog
 * was closed. ShowDialog(template) fills the text box before showing, and the Templates setter
 * replaces the list. The token list starts with [N], [E] and [C], then adds each plugin's tokens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Grinder.Plugins;

namespace Grinder.Forms
{
	/// <summary>
	/// Edits a template: tokens to insert at the caret, and saved templates to keep and reuse.
	/// </summary>
	public partial class TemplateEditorForm : Form
	{
		public TemplateEditorForm(IList<IRenamePlugin> plugins)
		{
			InitializeComponent();
			// Plugin tokens get brackets added because IRenamePlugin.Tokens holds bare names.
			listTokens.Items.AddRange(new object[] { "[N]", "[E]", "[C]" });
			foreach (var plugin in plugins)
			{
				foreach (var token in plugin.Tokens)
				{
					listTokens.Items.Add("[" + token + "]");
				}
			}
		}

		public string Template
		{
			get { return textTemplate.Text; }
		}

		/// <summary>
		/// The saved templates, in the order of the list.
		/// </summary>
		public IEnumerable<string> Templates
		{
			// ToList returns a snapshot, so later edits to the list box don't change what a caller
			// got.
			get { return listTemplates.Items.Cast<string>().ToList(); }
			set
			{
				listTemplates.Items.Clear();
				listTemplates.Items.AddRange(value.Cast<object>().ToArray());
			}
		}

		public DialogResult ShowDialog(string template)
		{
			textTemplate.Text = template;
			return ShowDialog();
		}

		private void btnInsert_Click(object sender, EventArgs e)
		{
			var token = listTokens.SelectedItem as string;
			if (token == null) return;

			// The token goes in at the start of any selection without replacing it, and the caret
			// then moves to just after the token.
			var caret = textTemplate.SelectionStart;
			textTemplate.Text = textTemplate.Text.Insert(caret, token);
			textTemplate.Select(caret + token.Length, 0);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Empty text and text already in the list are skipped; Contains compares the strings
			// by value.
			if (textTemplate.Text.Length > 0 && !listTemplates.Items.Contains(textTemplate.Text))
			{
				listTemplates.Items.Add(textTemplate.Text);
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (listTemplates.SelectedIndex >= 0)
			{
				listTemplates.Items.RemoveAt(listTemplates.SelectedIndex);
			}
		}

		private void btnLoad_Click(object sender, EventArgs e)
		{
			if (listTemplates.SelectedItem != null)
			{
				textTemplate.Text = (string)listTemplates.SelectedItem;
			}
		}
	}
}
