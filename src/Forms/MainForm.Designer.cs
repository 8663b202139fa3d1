namespace Grinder.Forms
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components;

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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.groupRename = new System.Windows.Forms.GroupBox();
			this.panelAdvanced = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblTemplate = new System.Windows.Forms.Label();
			this.btnAdvanced = new System.Windows.Forms.Button();
			this.textTemplate = new System.Windows.Forms.TextBox();
			this.btnTemplateEditor = new System.Windows.Forms.Button();
			this.menuMain = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpContentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.websiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panelRename = new System.Windows.Forms.Panel();
			this.toolStripMain = new System.Windows.Forms.ToolStrip();
			this.btnProcess = new System.Windows.Forms.ToolStripButton();
			this.btnCancel = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnAddFiles = new System.Windows.Forms.ToolStripButton();
			this.btnAddFolder = new System.Windows.Forms.ToolStripButton();
			this.btnRemoveFiles = new System.Windows.Forms.ToolStripButton();
			this.btnMoveUp = new System.Windows.Forms.ToolStripButton();
			this.btnMoveDown = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnRefreshPreview = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnQuit = new System.Windows.Forms.ToolStripButton();
			this.panelDestination = new System.Windows.Forms.Panel();
			this.groupOperation = new System.Windows.Forms.GroupBox();
			this.btnDestination = new System.Windows.Forms.Button();
			this.textDestination = new System.Windows.Forms.TextBox();
			this.checkOverwrite = new System.Windows.Forms.CheckBox();
			this.comboOperation = new System.Windows.Forms.ComboBox();
			this.panelMain = new System.Windows.Forms.Panel();
			this.tabMain = new System.Windows.Forms.TabControl();
			this.tabPreview = new System.Windows.Forms.TabPage();
			this.panelProgress = new System.Windows.Forms.Panel();
			this.progressProcess = new System.Windows.Forms.ProgressBar();
			this.listPreview = new Grinder.Components.EnhancedListView(this.components);
			this.columnIcon = new System.Windows.Forms.ColumnHeader();
			this.columnName = new System.Windows.Forms.ColumnHeader();
			this.columnNewName = new System.Windows.Forms.ColumnHeader();
			this.columnStatus = new System.Windows.Forms.ColumnHeader();
			this.separatorAdvanced = new Grinder.Components.SeparatorPanel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkRecurse = new System.Windows.Forms.CheckBox();
			this.textReplaceInvalidWith = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupCounter = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.numCounterStep = new System.Windows.Forms.NumericUpDown();
			this.numCounterStart = new System.Windows.Forms.NumericUpDown();
			this.btnRange = new System.Windows.Forms.Button();
			this.btnReplace = new System.Windows.Forms.Button();
			this.groupRename.SuspendLayout();
			this.panelAdvanced.SuspendLayout();
			this.panel1.SuspendLayout();
			this.menuMain.SuspendLayout();
			this.panelRename.SuspendLayout();
			this.toolStripMain.SuspendLayout();
			this.panelDestination.SuspendLayout();
			this.groupOperation.SuspendLayout();
			this.panelMain.SuspendLayout();
			this.tabMain.SuspendLayout();
			this.tabPreview.SuspendLayout();
			this.panelProgress.SuspendLayout();
			this.separatorAdvanced.ContainerPanel.SuspendLayout();
			this.separatorAdvanced.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupCounter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCounterStep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCounterStart)).BeginInit();
			this.SuspendLayout();
			// 
			// groupRename
			// 
			this.groupRename.AutoSize = true;
			this.groupRename.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.groupRename.Controls.Add(this.panelAdvanced);
			this.groupRename.Controls.Add(this.panel1);
			this.groupRename.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupRename.Location = new System.Drawing.Point(5, 0);
			this.groupRename.Name = "groupRename";
			this.groupRename.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.groupRename.Size = new System.Drawing.Size(782, 124);
			this.groupRename.TabIndex = 0;
			this.groupRename.TabStop = false;
			// 
			// panelAdvanced
			// 
			this.panelAdvanced.AutoSize = true;
			this.panelAdvanced.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelAdvanced.Controls.Add(this.separatorAdvanced);
			this.panelAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelAdvanced.Location = new System.Drawing.Point(3, 43);
			this.panelAdvanced.Name = "panelAdvanced";
			this.panelAdvanced.Size = new System.Drawing.Size(776, 78);
			this.panelAdvanced.TabIndex = 6;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblTemplate);
			this.panel1.Controls.Add(this.btnAdvanced);
			this.panel1.Controls.Add(this.textTemplate);
			this.panel1.Controls.Add(this.btnTemplateEditor);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(3, 13);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(776, 30);
			this.panel1.TabIndex = 7;
			// 
			// lblTemplate
			// 
			this.lblTemplate.AutoSize = true;
			this.lblTemplate.Location = new System.Drawing.Point(6, 6);
			this.lblTemplate.Name = "lblTemplate";
			this.lblTemplate.Size = new System.Drawing.Size(98, 13);
			this.lblTemplate.TabIndex = 0;
			this.lblTemplate.Text = "File name template:";
			this.lblTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnAdvanced
			// 
			this.btnAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdvanced.Image = global::Grinder.Properties.Resources.bullet_arrow_down;
			this.btnAdvanced.Location = new System.Drawing.Point(749, 0);
			this.btnAdvanced.Name = "btnAdvanced";
			this.btnAdvanced.Size = new System.Drawing.Size(23, 23);
			this.btnAdvanced.TabIndex = 4;
			this.btnAdvanced.UseVisualStyleBackColor = true;
			this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
			// 
			// textTemplate
			// 
			this.textTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textTemplate.Location = new System.Drawing.Point(110, 3);
			this.textTemplate.Name = "textTemplate";
			this.textTemplate.Size = new System.Drawing.Size(496, 20);
			this.textTemplate.TabIndex = 1;
			this.textTemplate.TextChanged += new System.EventHandler(this.textTemplate_TextChanged);
			// 
			// btnTemplateEditor
			// 
			this.btnTemplateEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnTemplateEditor.Image = global::Grinder.Properties.Resources.plugin_edit;
			this.btnTemplateEditor.Location = new System.Drawing.Point(612, 0);
			this.btnTemplateEditor.Name = "btnTemplateEditor";
			this.btnTemplateEditor.Size = new System.Drawing.Size(134, 24);
			this.btnTemplateEditor.TabIndex = 2;
			this.btnTemplateEditor.Text = "Template Editor";
			this.btnTemplateEditor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnTemplateEditor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnTemplateEditor.UseVisualStyleBackColor = true;
			this.btnTemplateEditor.Click += new System.EventHandler(this.btnTemplateEditor_Click);
			// 
			// menuMain
			// 
			this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fileToolStripMenuItem,
				this.helpToolStripMenuItem});
			this.menuMain.Location = new System.Drawing.Point(0, 0);
			this.menuMain.Name = "menuMain";
			this.menuMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.menuMain.Size = new System.Drawing.Size(792, 24);
			this.menuMain.TabIndex = 1;
			this.menuMain.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.btnQuit_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.helpContentsToolStripMenuItem,
				this.toolStripMenuItem1,
				this.websiteToolStripMenuItem,
				this.toolStripMenuItem2,
				this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// helpContentsToolStripMenuItem
			// 
			this.helpContentsToolStripMenuItem.Name = "helpContentsToolStripMenuItem";
			this.helpContentsToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.helpContentsToolStripMenuItem.Text = "Help contents";
			this.helpContentsToolStripMenuItem.Click += new System.EventHandler(this.helpContentsToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 6);
			// 
			// websiteToolStripMenuItem
			// 
			this.websiteToolStripMenuItem.Image = global::Grinder.Properties.Resources.world;
			this.websiteToolStripMenuItem.Name = "websiteToolStripMenuItem";
			this.websiteToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.websiteToolStripMenuItem.Text = "Website";
			this.websiteToolStripMenuItem.Click += new System.EventHandler(this.websiteToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(145, 6);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// panelRename
			// 
			this.panelRename.AutoSize = true;
			this.panelRename.Controls.Add(this.groupRename);
			this.panelRename.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelRename.Location = new System.Drawing.Point(0, 49);
			this.panelRename.Name = "panelRename";
			this.panelRename.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.panelRename.Size = new System.Drawing.Size(792, 129);
			this.panelRename.TabIndex = 2;
			// 
			// toolStripMain
			// 
			this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.btnProcess,
				this.btnCancel,
				this.toolStripSeparator1,
				this.btnAddFiles,
				this.btnAddFolder,
				this.btnRemoveFiles,
				this.btnMoveUp,
				this.btnMoveDown,
				this.toolStripSeparator2,
				this.btnRefreshPreview,
				this.toolStripSeparator3,
				this.btnQuit});
			this.toolStripMain.Location = new System.Drawing.Point(0, 24);
			this.toolStripMain.Name = "toolStripMain";
			this.toolStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStripMain.Size = new System.Drawing.Size(792, 25);
			this.toolStripMain.TabIndex = 3;
			// 
			// btnProcess
			// 
			this.btnProcess.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnProcess.Image = ((System.Drawing.Image)(resources.GetObject("btnProcess.Image")));
			this.btnProcess.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnProcess.Name = "btnProcess";
			this.btnProcess.Size = new System.Drawing.Size(23, 22);
			this.btnProcess.Text = "Process files";
			this.btnProcess.Click += new System.EventHandler(this.btnRename_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCancel.Image = global::Grinder.Properties.Resources.stop;
			this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(23, 22);
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// btnAddFiles
			// 
			this.btnAddFiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAddFiles.Image = global::Grinder.Properties.Resources.page_add;
			this.btnAddFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAddFiles.Name = "btnAddFiles";
			this.btnAddFiles.Size = new System.Drawing.Size(23, 22);
			this.btnAddFiles.Text = "Add Files";
			this.btnAddFiles.Click += new System.EventHandler(this.btnAddFiles_Click);
			// 
			// btnAddFolder
			// 
			this.btnAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAddFolder.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFolder.Image")));
			this.btnAddFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAddFolder.Name = "btnAddFolder";
			this.btnAddFolder.Size = new System.Drawing.Size(23, 22);
			this.btnAddFolder.Text = "Add Folder";
			this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
			// 
			// btnRemoveFiles
			// 
			this.btnRemoveFiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnRemoveFiles.Image = global::Grinder.Properties.Resources.page_delete;
			this.btnRemoveFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRemoveFiles.Name = "btnRemoveFiles";
			this.btnRemoveFiles.Size = new System.Drawing.Size(23, 22);
			this.btnRemoveFiles.Text = "Remove selected file(s) frorm list";
			this.btnRemoveFiles.Click += new System.EventHandler(this.btnRemoveFiles_Click);
			// 
			// btnMoveUp
			// 
			this.btnMoveUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveUp.Image")));
			this.btnMoveUp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnMoveUp.Name = "btnMoveUp";
			this.btnMoveUp.Size = new System.Drawing.Size(23, 22);
			this.btnMoveUp.Text = "Move selected file(s) up";
			this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
			// 
			// btnMoveDown
			// 
			this.btnMoveDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveDown.Image")));
			this.btnMoveDown.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnMoveDown.Name = "btnMoveDown";
			this.btnMoveDown.Size = new System.Drawing.Size(23, 22);
			this.btnMoveDown.Text = "Move selected file(s) down";
			this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// btnRefreshPreview
			// 
			this.btnRefreshPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnRefreshPreview.Image = global::Grinder.Properties.Resources.arrow_refresh;
			this.btnRefreshPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefreshPreview.Name = "btnRefreshPreview";
			this.btnRefreshPreview.Size = new System.Drawing.Size(23, 22);
			this.btnRefreshPreview.Text = "Refresh preview";
			this.btnRefreshPreview.Click += new System.EventHandler(this.btnRefreshPreview_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// btnQuit
			// 
			this.btnQuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnQuit.Image = ((System.Drawing.Image)(resources.GetObject("btnQuit.Image")));
			this.btnQuit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnQuit.Name = "btnQuit";
			this.btnQuit.Size = new System.Drawing.Size(23, 22);
			this.btnQuit.Text = "Quit";
			this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
			// 
			// panelDestination
			// 
			this.panelDestination.Controls.Add(this.groupOperation);
			this.panelDestination.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelDestination.Location = new System.Drawing.Point(0, 178);
			this.panelDestination.Name = "panelDestination";
			this.panelDestination.Padding = new System.Windows.Forms.Padding(5);
			this.panelDestination.Size = new System.Drawing.Size(792, 61);
			this.panelDestination.TabIndex = 5;
			// 
			// groupOperation
			// 
			this.groupOperation.Controls.Add(this.btnDestination);
			this.groupOperation.Controls.Add(this.textDestination);
			this.groupOperation.Controls.Add(this.checkOverwrite);
			this.groupOperation.Controls.Add(this.comboOperation);
			this.groupOperation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupOperation.Location = new System.Drawing.Point(5, 5);
			this.groupOperation.Name = "groupOperation";
			this.groupOperation.Size = new System.Drawing.Size(782, 51);
			this.groupOperation.TabIndex = 0;
			this.groupOperation.TabStop = false;
			this.groupOperation.Text = "Destination";
			// 
			// btnDestination
			// 
			this.btnDestination.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDestination.Image = global::Grinder.Properties.Resources.folder;
			this.btnDestination.Location = new System.Drawing.Point(615, 20);
			this.btnDestination.Name = "btnDestination";
			this.btnDestination.Size = new System.Drawing.Size(28, 20);
			this.btnDestination.TabIndex = 2;
			this.btnDestination.UseVisualStyleBackColor = true;
			this.btnDestination.Click += new System.EventHandler(this.btnDestination_Click);
			// 
			// textDestination
			// 
			this.textDestination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textDestination.Location = new System.Drawing.Point(134, 20);
			this.textDestination.Name = "textDestination";
			this.textDestination.Size = new System.Drawing.Size(480, 20);
			this.textDestination.TabIndex = 1;
			// 
			// checkOverwrite
			// 
			this.checkOverwrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkOverwrite.AutoSize = true;
			this.checkOverwrite.Location = new System.Drawing.Point(646, 23);
			this.checkOverwrite.Name = "checkOverwrite";
			this.checkOverwrite.Size = new System.Drawing.Size(130, 17);
			this.checkOverwrite.TabIndex = 3;
			this.checkOverwrite.Text = "Overwrite existing files";
			this.checkOverwrite.UseVisualStyleBackColor = true;
			// 
			// comboOperation
			// 
			this.comboOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboOperation.FormattingEnabled = true;
			this.comboOperation.Location = new System.Drawing.Point(7, 19);
			this.comboOperation.Name = "comboOperation";
			this.comboOperation.Size = new System.Drawing.Size(121, 21);
			this.comboOperation.TabIndex = 0;
			this.comboOperation.SelectedIndexChanged += new System.EventHandler(this.comboOperation_SelectedIndexChanged);
			// 
			// panelMain
			// 
			this.panelMain.Controls.Add(this.tabMain);
			this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMain.Location = new System.Drawing.Point(0, 239);
			this.panelMain.Name = "panelMain";
			this.panelMain.Padding = new System.Windows.Forms.Padding(5);
			this.panelMain.Size = new System.Drawing.Size(792, 310);
			this.panelMain.TabIndex = 6;
			// 
			// tabMain
			// 
			this.tabMain.Controls.Add(this.tabPreview);
			this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabMain.Location = new System.Drawing.Point(5, 5);
			this.tabMain.Name = "tabMain";
			this.tabMain.SelectedIndex = 0;
			this.tabMain.Size = new System.Drawing.Size(782, 300);
			this.tabMain.TabIndex = 0;
			// 
			// tabPreview
			// 
			this.tabPreview.Controls.Add(this.listPreview);
			this.tabPreview.Location = new System.Drawing.Point(4, 22);
			this.tabPreview.Name = "tabPreview";
			this.tabPreview.Padding = new System.Windows.Forms.Padding(3);
			this.tabPreview.Size = new System.Drawing.Size(774, 274);
			this.tabPreview.TabIndex = 0;
			this.tabPreview.Text = "Preview";
			this.tabPreview.UseVisualStyleBackColor = true;
			// 
			// panelProgress
			// 
			this.panelProgress.Controls.Add(this.progressProcess);
			this.panelProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelProgress.Location = new System.Drawing.Point(0, 549);
			this.panelProgress.Name = "panelProgress";
			this.panelProgress.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.panelProgress.Size = new System.Drawing.Size(792, 20);
			this.panelProgress.TabIndex = 1;
			// 
			// progressProcess
			// 
			this.progressProcess.Dock = System.Windows.Forms.DockStyle.Fill;
			this.progressProcess.Location = new System.Drawing.Point(5, 0);
			this.progressProcess.Name = "progressProcess";
			this.progressProcess.Size = new System.Drawing.Size(782, 15);
			this.progressProcess.TabIndex = 0;
			// 
			// listPreview
			// 
			this.listPreview.AllowDrop = true;
			this.listPreview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnIcon,
				this.columnName,
				this.columnNewName,
				this.columnStatus});
			this.listPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.listPreview.ForeColor = System.Drawing.SystemColors.WindowText;
			this.listPreview.FullRowSelect = true;
			this.listPreview.GridLines = true;
			this.listPreview.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listPreview.Location = new System.Drawing.Point(3, 3);
			this.listPreview.Name = "listPreview";
			this.listPreview.Size = new System.Drawing.Size(768, 268);
			this.listPreview.TabIndex = 0;
			this.listPreview.UseCompatibleStateImageBehavior = false;
			this.listPreview.View = System.Windows.Forms.View.Details;
			this.listPreview.DragDrop += new System.Windows.Forms.DragEventHandler(this.listPreview_DragDrop);
			this.listPreview.DragEnter += new System.Windows.Forms.DragEventHandler(this.listPreview_DragEnter);
			// 
			// columnIcon
			// 
			this.columnIcon.Text = "";
			this.columnIcon.Width = 20;
			// 
			// columnName
			// 
			this.columnName.Text = "Original File Name";
			this.columnName.Width = 220;
			// 
			// columnNewName
			// 
			this.columnNewName.Text = "New File Name";
			this.columnNewName.Width = 373;
			// 
			// columnStatus
			// 
			this.columnStatus.Text = "Status";
			this.columnStatus.Width = 119;
			// 
			// separatorAdvanced
			// 
			this.separatorAdvanced.ContainerPanel.Controls.Add(this.groupBox1);
			this.separatorAdvanced.ContainerPanel.Controls.Add(this.groupCounter);
			this.separatorAdvanced.ContainerPanel.Controls.Add(this.btnRange);
			this.separatorAdvanced.ContainerPanel.Controls.Add(this.btnReplace);
			this.separatorAdvanced.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.separatorAdvanced.ContainerPanel.Location = new System.Drawing.Point(3, 2);
			this.separatorAdvanced.ContainerPanel.Name = "panelContainer";
			this.separatorAdvanced.ContainerPanel.Size = new System.Drawing.Size(770, 76);
			this.separatorAdvanced.ContainerPanel.TabIndex = 1;
			this.separatorAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
			this.separatorAdvanced.Location = new System.Drawing.Point(0, 0);
			this.separatorAdvanced.Name = "separatorAdvanced";
			this.separatorAdvanced.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.separatorAdvanced.Size = new System.Drawing.Size(776, 78);
			this.separatorAdvanced.TabIndex = 4;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.checkRecurse);
			this.groupBox1.Controls.Add(this.textReplaceInvalidWith);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Location = new System.Drawing.Point(139, 2);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(249, 69);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Misc. Settings";
			// 
			// checkRecurse
			// 
			this.checkRecurse.AutoSize = true;
			this.checkRecurse.Checked = true;
			this.checkRecurse.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkRecurse.Location = new System.Drawing.Point(9, 46);
			this.checkRecurse.Name = "checkRecurse";
			this.checkRecurse.Size = new System.Drawing.Size(117, 17);
			this.checkRecurse.TabIndex = 2;
			this.checkRecurse.Text = "Recurse subfolders";
			this.checkRecurse.UseVisualStyleBackColor = true;
			// 
			// textReplaceInvalidWith
			// 
			this.textReplaceInvalidWith.Location = new System.Drawing.Point(170, 18);
			this.textReplaceInvalidWith.Name = "textReplaceInvalidWith";
			this.textReplaceInvalidWith.Size = new System.Drawing.Size(70, 20);
			this.textReplaceInvalidWith.TabIndex = 1;
			this.textReplaceInvalidWith.TextChanged += new System.EventHandler(this.textReplaceInvalidWith_TextChanged);
			this.textReplaceInvalidWith.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textReplaceInvalidWith_KeyPress);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(158, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Replace invalid characters with:";
			// 
			// groupCounter
			// 
			this.groupCounter.Controls.Add(this.label2);
			this.groupCounter.Controls.Add(this.label1);
			this.groupCounter.Controls.Add(this.numCounterStep);
			this.groupCounter.Controls.Add(this.numCounterStart);
			this.groupCounter.Location = new System.Drawing.Point(2, 2);
			this.groupCounter.Name = "groupCounter";
			this.groupCounter.Size = new System.Drawing.Size(131, 69);
			this.groupCounter.TabIndex = 4;
			this.groupCounter.TabStop = false;
			this.groupCounter.Text = "Counter Settings";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Step:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Start at:";
			// 
			// numCounterStep
			// 
			this.numCounterStep.Location = new System.Drawing.Point(56, 43);
			this.numCounterStep.Maximum = new decimal(new int[] {
				65536,
				0,
				0,
				0});
			this.numCounterStep.Minimum = new decimal(new int[] {
				65536,
				0,
				0,
				-2147483648});
			this.numCounterStep.Name = "numCounterStep";
			this.numCounterStep.Size = new System.Drawing.Size(59, 20);
			this.numCounterStep.TabIndex = 3;
			this.numCounterStep.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numCounterStep.ValueChanged += new System.EventHandler(this.numField_ValueChanged);
			// 
			// numCounterStart
			// 
			this.numCounterStart.Location = new System.Drawing.Point(56, 18);
			this.numCounterStart.Maximum = new decimal(new int[] {
				65536,
				0,
				0,
				0});
			this.numCounterStart.Minimum = new decimal(new int[] {
				65536,
				0,
				0,
				-2147483648});
			this.numCounterStart.Name = "numCounterStart";
			this.numCounterStart.Size = new System.Drawing.Size(59, 20);
			this.numCounterStart.TabIndex = 2;
			this.numCounterStart.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numCounterStart.ValueChanged += new System.EventHandler(this.numField_ValueChanged);
			// 
			// btnRange
			// 
			this.btnRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRange.Image = global::Grinder.Properties.Resources.textfield_rename;
			this.btnRange.Location = new System.Drawing.Point(630, 10);
			this.btnRange.Name = "btnRange";
			this.btnRange.Size = new System.Drawing.Size(137, 25);
			this.btnRange.TabIndex = 1;
			this.btnRange.Text = "File Name Range";
			this.btnRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnRange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnRange.UseVisualStyleBackColor = true;
			this.btnRange.Click += new System.EventHandler(this.btnRange_Click);
			// 
			// btnReplace
			// 
			this.btnReplace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnReplace.Image = global::Grinder.Properties.Resources.text_replace;
			this.btnReplace.Location = new System.Drawing.Point(630, 41);
			this.btnReplace.Name = "btnReplace";
			this.btnReplace.Size = new System.Drawing.Size(137, 25);
			this.btnReplace.TabIndex = 3;
			this.btnReplace.Text = "Find && Replace";
			this.btnReplace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnReplace.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnReplace.UseVisualStyleBackColor = true;
			this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 569);
			this.Controls.Add(this.panelMain);
			this.Controls.Add(this.panelProgress);
			this.Controls.Add(this.panelDestination);
			this.Controls.Add(this.panelRename);
			this.Controls.Add(this.toolStripMain);
			this.Controls.Add(this.menuMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MainMenuStrip = this.menuMain;
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
			this.groupRename.ResumeLayout(false);
			this.groupRename.PerformLayout();
			this.panelAdvanced.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.menuMain.ResumeLayout(false);
			this.menuMain.PerformLayout();
			this.panelRename.ResumeLayout(false);
			this.panelRename.PerformLayout();
			this.toolStripMain.ResumeLayout(false);
			this.toolStripMain.PerformLayout();
			this.panelDestination.ResumeLayout(false);
			this.groupOperation.ResumeLayout(false);
			this.groupOperation.PerformLayout();
			this.panelMain.ResumeLayout(false);
			this.tabMain.ResumeLayout(false);
			this.tabPreview.ResumeLayout(false);
			this.panelProgress.ResumeLayout(false);
			this.separatorAdvanced.ContainerPanel.ResumeLayout(false);
			this.separatorAdvanced.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupCounter.ResumeLayout(false);
			this.groupCounter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCounterStep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCounterStart)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.GroupBox groupRename;
		private System.Windows.Forms.Label lblTemplate;
		private System.Windows.Forms.TextBox textTemplate;
		private System.Windows.Forms.MenuStrip menuMain;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.Panel panelRename;
		private System.Windows.Forms.ToolStrip toolStripMain;
		private System.Windows.Forms.ToolStripButton btnProcess;
		private System.Windows.Forms.Button btnTemplateEditor;
		private System.Windows.Forms.Button btnReplace;
		private System.Windows.Forms.Button btnAdvanced;
		private System.Windows.Forms.Panel panelAdvanced;
		private System.Windows.Forms.Button btnRange;
		private System.Windows.Forms.Panel panelDestination;
		private System.Windows.Forms.GroupBox groupOperation;
		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.TabControl tabMain;
		private System.Windows.Forms.TabPage tabPreview;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnAddFiles;
		private Grinder.Components.EnhancedListView listPreview;
		private System.Windows.Forms.ColumnHeader columnName;
		private System.Windows.Forms.ColumnHeader columnNewName;
		private System.Windows.Forms.ComboBox comboOperation;
		private System.Windows.Forms.NumericUpDown numCounterStep;
		private System.Windows.Forms.NumericUpDown numCounterStart;
		private Grinder.Components.SeparatorPanel separatorAdvanced;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStripButton btnAddFolder;
		private System.Windows.Forms.ToolStripButton btnMoveUp;
		private System.Windows.Forms.ToolStripButton btnMoveDown;
		private System.Windows.Forms.ToolStripButton btnRemoveFiles;
		private System.Windows.Forms.ColumnHeader columnStatus;
		private System.Windows.Forms.ToolStripButton btnCancel;
		private System.Windows.Forms.GroupBox groupCounter;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panelProgress;
		private System.Windows.Forms.ProgressBar progressProcess;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton btnQuit;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ColumnHeader columnIcon;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textReplaceInvalidWith;
		private System.Windows.Forms.ToolStripButton btnRefreshPreview;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.CheckBox checkRecurse;
		private System.Windows.Forms.Button btnDestination;
		private System.Windows.Forms.TextBox textDestination;
		private System.Windows.Forms.CheckBox checkOverwrite;
		private System.Windows.Forms.ToolStripMenuItem helpContentsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem websiteToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
	}
}
