namespace Grinder.Forms
{
	partial class TemplateEditorForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lblTemplate = new System.Windows.Forms.Label();
			this.textTemplate = new System.Windows.Forms.TextBox();
			this.lblTokens = new System.Windows.Forms.Label();
			this.listTokens = new System.Windows.Forms.ListBox();
			this.btnInsert = new System.Windows.Forms.Button();
			this.lblTemplates = new System.Windows.Forms.Label();
			this.listTemplates = new System.Windows.Forms.ListBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnLoad = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblTemplate
			// 
			this.lblTemplate.AutoSize = true;
			this.lblTemplate.Location = new System.Drawing.Point(12, 12);
			this.lblTemplate.Name = "lblTemplate";
			this.lblTemplate.Size = new System.Drawing.Size(54, 13);
			this.lblTemplate.TabIndex = 0;
			this.lblTemplate.Text = "Template:";
			// 
			// textTemplate
			// 
			this.textTemplate.Location = new System.Drawing.Point(80, 9);
			this.textTemplate.Name = "textTemplate";
			this.textTemplate.Size = new System.Drawing.Size(400, 20);
			this.textTemplate.TabIndex = 1;
			// 
			// lblTokens
			// 
			this.lblTokens.AutoSize = true;
			this.lblTokens.Location = new System.Drawing.Point(12, 42);
			this.lblTokens.Name = "lblTokens";
			this.lblTokens.Size = new System.Drawing.Size(46, 13);
			this.lblTokens.TabIndex = 2;
			this.lblTokens.Text = "Tokens:";
			// 
			// listTokens
			// 
			this.listTokens.FormattingEnabled = true;
			this.listTokens.Location = new System.Drawing.Point(12, 58);
			this.listTokens.Name = "listTokens";
			this.listTokens.Size = new System.Drawing.Size(150, 160);
			this.listTokens.TabIndex = 3;
			// 
			// btnInsert
			// 
			this.btnInsert.Location = new System.Drawing.Point(12, 224);
			this.btnInsert.Name = "btnInsert";
			this.btnInsert.Size = new System.Drawing.Size(75, 23);
			this.btnInsert.TabIndex = 4;
			this.btnInsert.Text = "Insert";
			this.btnInsert.UseVisualStyleBackColor = true;
			this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
			// 
			// lblTemplates
			// 
			this.lblTemplates.AutoSize = true;
			this.lblTemplates.Location = new System.Drawing.Point(180, 42);
			this.lblTemplates.Name = "lblTemplates";
			this.lblTemplates.Size = new System.Drawing.Size(88, 13);
			this.lblTemplates.TabIndex = 5;
			this.lblTemplates.Text = "Saved templates:";
			// 
			// listTemplates
			// 
			this.listTemplates.FormattingEnabled = true;
			this.listTemplates.Location = new System.Drawing.Point(180, 58);
			this.listTemplates.Name = "listTemplates";
			this.listTemplates.Size = new System.Drawing.Size(300, 160);
			this.listTemplates.TabIndex = 6;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(180, 224);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 7;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(261, 224);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 23);
			this.btnDelete.TabIndex = 8;
			this.btnDelete.Text = "Delete";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnLoad
			// 
			this.btnLoad.Location = new System.Drawing.Point(342, 224);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(75, 23);
			this.btnLoad.TabIndex = 9;
			this.btnLoad.Text = "Load";
			this.btnLoad.UseVisualStyleBackColor = true;
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(324, 262);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 10;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(405, 262);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// TemplateEditorForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(492, 297);
			this.Controls.Add(this.lblTemplate);
			this.Controls.Add(this.textTemplate);
			this.Controls.Add(this.lblTokens);
			this.Controls.Add(this.listTokens);
			this.Controls.Add(this.btnInsert);
			this.Controls.Add(this.lblTemplates);
			this.Controls.Add(this.listTemplates);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnLoad);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TemplateEditorForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Template Editor";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblTemplate;
		private System.Windows.Forms.TextBox textTemplate;
		private System.Windows.Forms.Label lblTokens;
		private System.Windows.Forms.ListBox listTokens;
		private System.Windows.Forms.Button btnInsert;
		private System.Windows.Forms.Label lblTemplates;
		private System.Windows.Forms.ListBox listTemplates;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnLoad;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
