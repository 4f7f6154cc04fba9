namespace DiscordOverlayCSSGenerator
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.comboBoxLayout = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownOpacity = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownOpacitySpeaking = new System.Windows.Forms.NumericUpDown();
            this.labelOpacity = new System.Windows.Forms.Label();
            this.labelLayoutX = new System.Windows.Forms.Label();
            this.comboBoxBorderSpeaking = new System.Windows.Forms.ComboBox();
            this.labelBorderSpeaking = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxEffect = new System.Windows.Forms.ComboBox();
            this.labelBorderColor = new System.Windows.Forms.Label();
            this.textBoxBorderColor = new System.Windows.Forms.TextBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.panelBorderColor = new System.Windows.Forms.Panel();
            this.numericUpDownAvatarSize = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxAvatars = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxAnimation = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxUsers = new System.Windows.Forms.ComboBox();
            this.dataGridViewUsers = new System.Windows.Forms.DataGridView();
            this.ColumnFlagCustomize = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnFlagHide = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnUsername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDiscordId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBorderColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBorderColorPanel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBorderColorClear = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnPosition = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnPositionX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPositionY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPositionClear = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnImageDefault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnImageSpeaking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnImageWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnImageHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnImageClear = new System.Windows.Forms.DataGridViewButtonColumn();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonRemoveAll = new System.Windows.Forms.Button();
            this.buttonGenerate = new System.Windows.Forms.Button();
            this.labelNumUsers = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemImport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOverlay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.numericUpDownAvatarMargin = new System.Windows.Forms.NumericUpDown();
            this.labelAvatarSize = new System.Windows.Forms.Label();
            this.numericUpDownLayoutX = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLayoutY = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxLayoutPosition = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.labelNames = new System.Windows.Forms.Label();
            this.labelNameStyle = new System.Windows.Forms.Label();
            this.labelNameMarginXY = new System.Windows.Forms.Label();
            this.labelNameFontColor = new System.Windows.Forms.Label();
            this.labelNameBackColor = new System.Windows.Forms.Label();
            this.comboBoxNameStyle = new System.Windows.Forms.ComboBox();
            this.comboBoxNames = new System.Windows.Forms.ComboBox();
            this.numericUpDownNameMarginX = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownNameFontSize = new System.Windows.Forms.NumericUpDown();
            this.labelNameFontSize = new System.Windows.Forms.Label();
            this.numericUpDownNameMarginY = new System.Windows.Forms.NumericUpDown();
            this.textBoxNameFontColor = new System.Windows.Forms.TextBox();
            this.panelNameFontColor = new System.Windows.Forms.Panel();
            this.textBoxNameBackColor = new System.Windows.Forms.TextBox();
            this.panelNameBackColor = new System.Windows.Forms.Panel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemReset = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOpacitySpeaking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAvatarSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUsers)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAvatarMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLayoutX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLayoutY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNameMarginX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNameFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNameMarginY)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxLayout
            // 
            this.comboBoxLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLayout.FormattingEnabled = true;
            this.comboBoxLayout.Items.AddRange(new object[] {
            "Vertical",
            "Vertical + custom positions",
            "Horizontal",
            "Horizontal + custom positions"});
            this.comboBoxLayout.Location = new System.Drawing.Point(122, 70);
            this.comboBoxLayout.Name = "comboBoxLayout";
            this.comboBoxLayout.Size = new System.Drawing.Size(220, 24);
            this.comboBoxLayout.TabIndex = 3;
            this.comboBoxLayout.SelectedIndexChanged += new System.EventHandler(this.comboBoxLayout_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Layout";
            // 
            // numericUpDownOpacity
            // 
            this.numericUpDownOpacity.Location = new System.Drawing.Point(463, 100);
            this.numericUpDownOpacity.Name = "numericUpDownOpacity";
            this.numericUpDownOpacity.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownOpacity.TabIndex = 19;
            // 
            // numericUpDownOpacitySpeaking
            // 
            this.numericUpDownOpacitySpeaking.Location = new System.Drawing.Point(529, 100);
            this.numericUpDownOpacitySpeaking.Name = "numericUpDownOpacitySpeaking";
            this.numericUpDownOpacitySpeaking.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownOpacitySpeaking.TabIndex = 20;
            // 
            // labelOpacity
            // 
            this.labelOpacity.AutoSize = true;
            this.labelOpacity.Location = new System.Drawing.Point(363, 103);
            this.labelOpacity.Name = "labelOpacity";
            this.labelOpacity.Size = new System.Drawing.Size(56, 17);
            this.labelOpacity.TabIndex = 18;
            this.labelOpacity.Text = "Opacity";
            // 
            // labelLayoutX
            // 
            this.labelLayoutX.AutoSize = true;
            this.labelLayoutX.Location = new System.Drawing.Point(12, 133);
            this.labelLayoutX.Name = "labelLayoutX";
            this.labelLayoutX.Size = new System.Drawing.Size(85, 17);
            this.labelLayoutX.TabIndex = 6;
            this.labelLayoutX.Text = "Layout X / Y";
            // 
            // comboBoxBorderSpeaking
            // 
            this.comboBoxBorderSpeaking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBorderSpeaking.FormattingEnabled = true;
            this.comboBoxBorderSpeaking.Items.AddRange(new object[] {
            "Circle (color border when talking)",
            "Circle (no border)",
            "Square (no border)"});
            this.comboBoxBorderSpeaking.Location = new System.Drawing.Point(463, 130);
            this.comboBoxBorderSpeaking.Name = "comboBoxBorderSpeaking";
            this.comboBoxBorderSpeaking.Size = new System.Drawing.Size(240, 24);
            this.comboBoxBorderSpeaking.TabIndex = 22;
            this.comboBoxBorderSpeaking.SelectedIndexChanged += new System.EventHandler(this.comboBoxBorderSpeaking_SelectedIndexChanged);
            // 
            // labelBorderSpeaking
            // 
            this.labelBorderSpeaking.AutoSize = true;
            this.labelBorderSpeaking.Location = new System.Drawing.Point(363, 133);
            this.labelBorderSpeaking.Name = "labelBorderSpeaking";
            this.labelBorderSpeaking.Size = new System.Drawing.Size(94, 17);
            this.labelBorderSpeaking.TabIndex = 21;
            this.labelBorderSpeaking.Text = "Border shape";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(363, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 17);
            this.label6.TabIndex = 16;
            this.label6.Text = "Effect";
            // 
            // comboBoxEffect
            // 
            this.comboBoxEffect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEffect.FormattingEnabled = true;
            this.comboBoxEffect.Items.AddRange(new object[] {
            "No render (pile up visibles)",
            "Render + no color filter",
            "Render + sepia",
            "Render + grayscale",
            "Render + brightness"});
            this.comboBoxEffect.Location = new System.Drawing.Point(463, 70);
            this.comboBoxEffect.Name = "comboBoxEffect";
            this.comboBoxEffect.Size = new System.Drawing.Size(240, 24);
            this.comboBoxEffect.TabIndex = 17;
            this.comboBoxEffect.SelectedIndexChanged += new System.EventHandler(this.comboBoxEffect_SelectedIndexChanged);
            // 
            // labelBorderColor
            // 
            this.labelBorderColor.AutoSize = true;
            this.labelBorderColor.Location = new System.Drawing.Point(363, 163);
            this.labelBorderColor.Name = "labelBorderColor";
            this.labelBorderColor.Size = new System.Drawing.Size(86, 17);
            this.labelBorderColor.TabIndex = 23;
            this.labelBorderColor.Text = "Border color";
            // 
            // textBoxBorderColor
            // 
            this.textBoxBorderColor.Location = new System.Drawing.Point(463, 160);
            this.textBoxBorderColor.MaxLength = 7;
            this.textBoxBorderColor.Name = "textBoxBorderColor";
            this.textBoxBorderColor.Size = new System.Drawing.Size(80, 22);
            this.textBoxBorderColor.TabIndex = 24;
            this.textBoxBorderColor.TextChanged += new System.EventHandler(this.textBoxColor_TextChanged);
            this.textBoxBorderColor.Validated += new System.EventHandler(this.textBoxColor_Validated);
            // 
            // panelBorderColor
            // 
            this.panelBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBorderColor.Location = new System.Drawing.Point(543, 160);
            this.panelBorderColor.Name = "panelBorderColor";
            this.panelBorderColor.Size = new System.Drawing.Size(24, 24);
            this.panelBorderColor.TabIndex = 25;
            this.panelBorderColor.Click += new System.EventHandler(this.panelColor_Click);
            // 
            // numericUpDownAvatarSize
            // 
            this.numericUpDownAvatarSize.Location = new System.Drawing.Point(122, 190);
            this.numericUpDownAvatarSize.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownAvatarSize.Name = "numericUpDownAvatarSize";
            this.numericUpDownAvatarSize.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownAvatarSize.TabIndex = 12;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 163);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 9;
            this.label9.Text = "Avatars";
            // 
            // comboBoxAvatars
            // 
            this.comboBoxAvatars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAvatars.FormattingEnabled = true;
            this.comboBoxAvatars.Items.AddRange(new object[] {
            "Discord avatars",
            "Custom files"});
            this.comboBoxAvatars.Location = new System.Drawing.Point(122, 160);
            this.comboBoxAvatars.Name = "comboBoxAvatars";
            this.comboBoxAvatars.Size = new System.Drawing.Size(220, 24);
            this.comboBoxAvatars.TabIndex = 10;
            this.comboBoxAvatars.SelectedIndexChanged += new System.EventHandler(this.comboBoxAvatars_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "Show";
            // 
            // comboBoxAnimation
            // 
            this.comboBoxAnimation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAnimation.FormattingEnabled = true;
            this.comboBoxAnimation.Items.AddRange(new object[] {
            "None",
            "When start speaking jump up",
            "When start speaking jump down",
            "When start speaking jump left",
            "When start speaking jump right",
            "When start speaking zoom in",
            "When start speaking zoom out",
            "While speaking glow",
            "While speaking zoom",
            "While speaking shake left-right",
            "While speaking shake up-down",
            "While speaking wobble"});
            this.comboBoxAnimation.Location = new System.Drawing.Point(463, 40);
            this.comboBoxAnimation.Name = "comboBoxAnimation";
            this.comboBoxAnimation.Size = new System.Drawing.Size(240, 24);
            this.comboBoxAnimation.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(363, 43);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 17);
            this.label11.TabIndex = 14;
            this.label11.Text = "Animation";
            // 
            // comboBoxUsers
            // 
            this.comboBoxUsers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUsers.FormattingEnabled = true;
            this.comboBoxUsers.Items.AddRange(new object[] {
            "All users",
            "Only chosen users"});
            this.comboBoxUsers.Location = new System.Drawing.Point(122, 40);
            this.comboBoxUsers.Name = "comboBoxUsers";
            this.comboBoxUsers.Size = new System.Drawing.Size(220, 24);
            this.comboBoxUsers.TabIndex = 1;
            // 
            // dataGridViewUsers
            // 
            this.dataGridViewUsers.AllowUserToAddRows = false;
            this.dataGridViewUsers.AllowUserToDeleteRows = false;
            this.dataGridViewUsers.AllowUserToResizeColumns = false;
            this.dataGridViewUsers.AllowUserToResizeRows = false;
            this.dataGridViewUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnFlagCustomize,
            this.ColumnFlagHide,
            this.ColumnUsername,
            this.ColumnDiscordId,
            this.ColumnBorderColor,
            this.ColumnBorderColorPanel,
            this.ColumnBorderColorClear,
            this.ColumnPosition,
            this.ColumnPositionX,
            this.ColumnPositionY,
            this.ColumnPositionClear,
            this.ColumnImageDefault,
            this.ColumnImageSpeaking,
            this.ColumnImageWidth,
            this.ColumnImageHeight,
            this.ColumnImageClear});
            this.dataGridViewUsers.Location = new System.Drawing.Point(15, 234);
            this.dataGridViewUsers.Name = "dataGridViewUsers";
            this.dataGridViewUsers.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewUsers.RowTemplate.Height = 24;
            this.dataGridViewUsers.Size = new System.Drawing.Size(1351, 326);
            this.dataGridViewUsers.TabIndex = 41;
            this.dataGridViewUsers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewUsers_CellClick);
            this.dataGridViewUsers.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewUsers_CellContentClick);
            this.dataGridViewUsers.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewUsers_CellEndEdit);
            // 
            // ColumnFlagCustomize
            // 
            this.ColumnFlagCustomize.HeaderText = "Cust";
            this.ColumnFlagCustomize.Name = "ColumnFlagCustomize";
            this.ColumnFlagCustomize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnFlagCustomize.Width = 35;
            // 
            // ColumnFlagHide
            // 
            this.ColumnFlagHide.HeaderText = "Hide";
            this.ColumnFlagHide.Name = "ColumnFlagHide";
            this.ColumnFlagHide.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnFlagHide.Width = 35;
            // 
            // ColumnUsername
            // 
            this.ColumnUsername.HeaderText = "Username";
            this.ColumnUsername.Name = "ColumnUsername";
            this.ColumnUsername.Width = 110;
            // 
            // ColumnDiscordId
            // 
            this.ColumnDiscordId.HeaderText = "Discord id";
            this.ColumnDiscordId.Name = "ColumnDiscordId";
            this.ColumnDiscordId.Width = 130;
            // 
            // ColumnBorderColor
            // 
            this.ColumnBorderColor.HeaderText = "Border";
            this.ColumnBorderColor.Name = "ColumnBorderColor";
            this.ColumnBorderColor.Width = 60;
            // 
            // ColumnBorderColorPanel
            // 
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.Transparent;
            this.ColumnBorderColorPanel.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColumnBorderColorPanel.HeaderText = "";
            this.ColumnBorderColorPanel.Name = "ColumnBorderColorPanel";
            this.ColumnBorderColorPanel.ReadOnly = true;
            this.ColumnBorderColorPanel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnBorderColorPanel.Width = 20;
            // 
            // ColumnBorderColorClear
            // 
            this.ColumnBorderColorClear.HeaderText = "";
            this.ColumnBorderColorClear.Name = "ColumnBorderColorClear";
            this.ColumnBorderColorClear.ReadOnly = true;
            this.ColumnBorderColorClear.Text = "X";
            this.ColumnBorderColorClear.UseColumnTextForButtonValue = true;
            this.ColumnBorderColorClear.Width = 25;
            // 
            // ColumnPosition
            // 
            this.ColumnPosition.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColumnPosition.HeaderText = "Position";
            this.ColumnPosition.Items.AddRange(new object[] {
            "Top-left",
            "Top-right",
            "Bottom-left",
            "Bottom-right"});
            this.ColumnPosition.Name = "ColumnPosition";
            this.ColumnPosition.Width = 85;
            // 
            // ColumnPositionX
            // 
            this.ColumnPositionX.HeaderText = "X";
            this.ColumnPositionX.Name = "ColumnPositionX";
            this.ColumnPositionX.Width = 40;
            // 
            // ColumnPositionY
            // 
            this.ColumnPositionY.HeaderText = "Y";
            this.ColumnPositionY.Name = "ColumnPositionY";
            this.ColumnPositionY.Width = 40;
            // 
            // ColumnPositionClear
            // 
            this.ColumnPositionClear.HeaderText = "";
            this.ColumnPositionClear.Name = "ColumnPositionClear";
            this.ColumnPositionClear.ReadOnly = true;
            this.ColumnPositionClear.Text = "X";
            this.ColumnPositionClear.UseColumnTextForButtonValue = true;
            this.ColumnPositionClear.Width = 25;
            // 
            // ColumnImageDefault
            // 
            this.ColumnImageDefault.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnImageDefault.HeaderText = "Image";
            this.ColumnImageDefault.Name = "ColumnImageDefault";
            // 
            // ColumnImageSpeaking
            // 
            this.ColumnImageSpeaking.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnImageSpeaking.HeaderText = "Image speaking";
            this.ColumnImageSpeaking.Name = "ColumnImageSpeaking";
            // 
            // ColumnImageWidth
            // 
            this.ColumnImageWidth.HeaderText = "Width";
            this.ColumnImageWidth.Name = "ColumnImageWidth";
            this.ColumnImageWidth.Width = 50;
            // 
            // ColumnImageHeight
            // 
            this.ColumnImageHeight.HeaderText = "Height";
            this.ColumnImageHeight.Name = "ColumnImageHeight";
            this.ColumnImageHeight.Width = 50;
            // 
            // ColumnImageClear
            // 
            this.ColumnImageClear.HeaderText = "";
            this.ColumnImageClear.Name = "ColumnImageClear";
            this.ColumnImageClear.ReadOnly = true;
            this.ColumnImageClear.Text = "X";
            this.ColumnImageClear.UseColumnTextForButtonValue = true;
            this.ColumnImageClear.Width = 25;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAdd.Location = new System.Drawing.Point(1074, 198);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(50, 30);
            this.buttonAdd.TabIndex = 42;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemove.Location = new System.Drawing.Point(1130, 198);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(135, 30);
            this.buttonRemove.TabIndex = 43;
            this.buttonRemove.Text = "Remove selected";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonRemoveAll
            // 
            this.buttonRemoveAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemoveAll.Location = new System.Drawing.Point(1271, 198);
            this.buttonRemoveAll.Name = "buttonRemoveAll";
            this.buttonRemoveAll.Size = new System.Drawing.Size(95, 30);
            this.buttonRemoveAll.TabIndex = 44;
            this.buttonRemoveAll.Text = "Remove all";
            this.buttonRemoveAll.UseVisualStyleBackColor = true;
            this.buttonRemoveAll.Click += new System.EventHandler(this.buttonRemoveAll_Click);
            // 
            // buttonGenerate
            // 
            this.buttonGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGenerate.Location = new System.Drawing.Point(1266, 162);
            this.buttonGenerate.Name = "buttonGenerate";
            this.buttonGenerate.Size = new System.Drawing.Size(100, 30);
            this.buttonGenerate.TabIndex = 46;
            this.buttonGenerate.Text = "GENERATE";
            this.buttonGenerate.UseVisualStyleBackColor = true;
            this.buttonGenerate.Click += new System.EventHandler(this.buttonGenerate_Click);
            // 
            // labelNumUsers
            // 
            this.labelNumUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNumUsers.Location = new System.Drawing.Point(1160, 169);
            this.labelNumUsers.Name = "labelNumUsers";
            this.labelNumUsers.Size = new System.Drawing.Size(100, 23);
            this.labelNumUsers.TabIndex = 45;
            this.labelNumUsers.Text = "0 of 0";
            this.labelNumUsers.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 0;
            this.toolTip1.ReshowDelay = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile,
            this.toolStripMenuItemHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1382, 28);
            this.menuStrip1.TabIndex = 30;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSave,
            this.toolStripSeparator2,
            this.toolStripMenuItemImport,
            this.toolStripMenuItemExport,
            this.toolStripSeparator3,
            this.toolStripMenuItemReset});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Size = new System.Drawing.Size(44, 24);
            this.toolStripMenuItemFile.Text = "File";
            // 
            // toolStripMenuItemSave
            // 
            this.toolStripMenuItemSave.Name = "toolStripMenuItemSave";
            this.toolStripMenuItemSave.Size = new System.Drawing.Size(216, 26);
            this.toolStripMenuItemSave.Text = "Save";
            this.toolStripMenuItemSave.Click += new System.EventHandler(this.toolStripMenuItemSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(213, 6);
            // 
            // toolStripMenuItemImport
            // 
            this.toolStripMenuItemImport.Name = "toolStripMenuItemImport";
            this.toolStripMenuItemImport.Size = new System.Drawing.Size(216, 26);
            this.toolStripMenuItemImport.Text = "Import...";
            this.toolStripMenuItemImport.Click += new System.EventHandler(this.toolStripMenuItemImport_Click);
            // 
            // toolStripMenuItemExport
            // 
            this.toolStripMenuItemExport.Name = "toolStripMenuItemExport";
            this.toolStripMenuItemExport.Size = new System.Drawing.Size(216, 26);
            this.toolStripMenuItemExport.Text = "Export...";
            this.toolStripMenuItemExport.Click += new System.EventHandler(this.toolStripMenuItemExport_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOverlay,
            this.toolStripMenuItemUpdates,
            this.toolStripSeparator1,
            this.toolStripMenuItemAbout});
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.Size = new System.Drawing.Size(53, 24);
            this.toolStripMenuItemHelp.Text = "Help";
            // 
            // toolStripMenuItemOverlay
            // 
            this.toolStripMenuItemOverlay.Name = "toolStripMenuItemOverlay";
            this.toolStripMenuItemOverlay.Size = new System.Drawing.Size(191, 26);
            this.toolStripMenuItemOverlay.Text = "Launch overlay...";
            this.toolStripMenuItemOverlay.Click += new System.EventHandler(this.toolStripMenuItemOverlay_Click);
            // 
            // toolStripMenuItemUpdates
            // 
            this.toolStripMenuItemUpdates.Name = "toolStripMenuItemUpdates";
            this.toolStripMenuItemUpdates.Size = new System.Drawing.Size(191, 26);
            this.toolStripMenuItemUpdates.Text = "Check updates...";
            this.toolStripMenuItemUpdates.Click += new System.EventHandler(this.toolStripMenuItemUpdates_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(188, 6);
            // 
            // toolStripMenuItemAbout
            // 
            this.toolStripMenuItemAbout.Name = "toolStripMenuItemAbout";
            this.toolStripMenuItemAbout.Size = new System.Drawing.Size(191, 26);
            this.toolStripMenuItemAbout.Text = "About";
            this.toolStripMenuItemAbout.Click += new System.EventHandler(this.toolStripMenuItemAbout_Click);
            // 
            // numericUpDownAvatarMargin
            // 
            this.numericUpDownAvatarMargin.Location = new System.Drawing.Point(188, 190);
            this.numericUpDownAvatarMargin.Name = "numericUpDownAvatarMargin";
            this.numericUpDownAvatarMargin.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownAvatarMargin.TabIndex = 13;
            // 
            // labelAvatarSize
            // 
            this.labelAvatarSize.AutoSize = true;
            this.labelAvatarSize.Location = new System.Drawing.Point(12, 193);
            this.labelAvatarSize.Name = "labelAvatarSize";
            this.labelAvatarSize.Size = new System.Drawing.Size(90, 17);
            this.labelAvatarSize.TabIndex = 11;
            this.labelAvatarSize.Text = "Size / Margin";
            // 
            // numericUpDownLayoutX
            // 
            this.numericUpDownLayoutX.Location = new System.Drawing.Point(122, 130);
            this.numericUpDownLayoutX.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownLayoutX.Name = "numericUpDownLayoutX";
            this.numericUpDownLayoutX.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownLayoutX.TabIndex = 7;
            // 
            // numericUpDownLayoutY
            // 
            this.numericUpDownLayoutY.Location = new System.Drawing.Point(188, 130);
            this.numericUpDownLayoutY.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownLayoutY.Name = "numericUpDownLayoutY";
            this.numericUpDownLayoutY.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownLayoutY.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label2.Location = new System.Drawing.Point(1169, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(197, 34);
            this.label2.TabIndex = 47;
            this.label2.Text = "Leave cursor over fields and\r\ngrid headers for help and tips!";
            // 
            // comboBoxLayoutPosition
            // 
            this.comboBoxLayoutPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLayoutPosition.FormattingEnabled = true;
            this.comboBoxLayoutPosition.Items.AddRange(new object[] {
            "Top-left",
            "Top-right",
            "Bottom-left",
            "Bottom-right"});
            this.comboBoxLayoutPosition.Location = new System.Drawing.Point(122, 100);
            this.comboBoxLayoutPosition.Name = "comboBoxLayoutPosition";
            this.comboBoxLayoutPosition.Size = new System.Drawing.Size(220, 24);
            this.comboBoxLayoutPosition.TabIndex = 5;
            this.comboBoxLayoutPosition.SelectedIndexChanged += new System.EventHandler(this.comboBoxBorderSpeaking_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 103);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 17);
            this.label8.TabIndex = 4;
            this.label8.Text = "Layout position";
            // 
            // labelNames
            // 
            this.labelNames.AutoSize = true;
            this.labelNames.Location = new System.Drawing.Point(724, 43);
            this.labelNames.Name = "labelNames";
            this.labelNames.Size = new System.Drawing.Size(52, 17);
            this.labelNames.TabIndex = 26;
            this.labelNames.Text = "Names";
            // 
            // labelNameStyle
            // 
            this.labelNameStyle.AutoSize = true;
            this.labelNameStyle.Location = new System.Drawing.Point(724, 73);
            this.labelNameStyle.Name = "labelNameStyle";
            this.labelNameStyle.Size = new System.Drawing.Size(85, 17);
            this.labelNameStyle.TabIndex = 28;
            this.labelNameStyle.Text = "Names style";
            // 
            // labelNameMarginXY
            // 
            this.labelNameMarginXY.AutoSize = true;
            this.labelNameMarginXY.Location = new System.Drawing.Point(724, 103);
            this.labelNameMarginXY.Name = "labelNameMarginXY";
            this.labelNameMarginXY.Size = new System.Drawing.Size(85, 17);
            this.labelNameMarginXY.TabIndex = 30;
            this.labelNameMarginXY.Text = "Margin X / Y";
            // 
            // labelNameFontColor
            // 
            this.labelNameFontColor.AutoSize = true;
            this.labelNameFontColor.Location = new System.Drawing.Point(724, 163);
            this.labelNameFontColor.Name = "labelNameFontColor";
            this.labelNameFontColor.Size = new System.Drawing.Size(71, 17);
            this.labelNameFontColor.TabIndex = 35;
            this.labelNameFontColor.Text = "Font color";
            // 
            // labelNameBackColor
            // 
            this.labelNameBackColor.AutoSize = true;
            this.labelNameBackColor.Location = new System.Drawing.Point(724, 193);
            this.labelNameBackColor.Name = "labelNameBackColor";
            this.labelNameBackColor.Size = new System.Drawing.Size(74, 17);
            this.labelNameBackColor.TabIndex = 38;
            this.labelNameBackColor.Text = "Back color";
            // 
            // comboBoxNameStyle
            // 
            this.comboBoxNameStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNameStyle.FormattingEnabled = true;
            this.comboBoxNameStyle.Items.AddRange(new object[] {
            "Name",
            "Name + Outline",
            "Name + Background"});
            this.comboBoxNameStyle.Location = new System.Drawing.Point(820, 70);
            this.comboBoxNameStyle.Name = "comboBoxNameStyle";
            this.comboBoxNameStyle.Size = new System.Drawing.Size(170, 24);
            this.comboBoxNameStyle.TabIndex = 29;
            this.comboBoxNameStyle.SelectedIndexChanged += new System.EventHandler(this.comboBoxNameStyle_SelectedIndexChanged);
            // 
            // comboBoxNames
            // 
            this.comboBoxNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNames.FormattingEnabled = true;
            this.comboBoxNames.Items.AddRange(new object[] {
            "No names",
            "Name over",
            "Name to the right",
            "Name under",
            "Name to the left"});
            this.comboBoxNames.Location = new System.Drawing.Point(820, 40);
            this.comboBoxNames.Name = "comboBoxNames";
            this.comboBoxNames.Size = new System.Drawing.Size(170, 24);
            this.comboBoxNames.TabIndex = 27;
            this.comboBoxNames.SelectedIndexChanged += new System.EventHandler(this.comboBoxNames_SelectedIndexChanged);
            // 
            // numericUpDownNameMarginX
            // 
            this.numericUpDownNameMarginX.Location = new System.Drawing.Point(820, 100);
            this.numericUpDownNameMarginX.Name = "numericUpDownNameMarginX";
            this.numericUpDownNameMarginX.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownNameMarginX.TabIndex = 31;
            // 
            // numericUpDownNameFontSize
            // 
            this.numericUpDownNameFontSize.Location = new System.Drawing.Point(820, 130);
            this.numericUpDownNameFontSize.Name = "numericUpDownNameFontSize";
            this.numericUpDownNameFontSize.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownNameFontSize.TabIndex = 34;
            // 
            // labelNameFontSize
            // 
            this.labelNameFontSize.AutoSize = true;
            this.labelNameFontSize.Location = new System.Drawing.Point(724, 133);
            this.labelNameFontSize.Name = "labelNameFontSize";
            this.labelNameFontSize.Size = new System.Drawing.Size(65, 17);
            this.labelNameFontSize.TabIndex = 33;
            this.labelNameFontSize.Text = "Font size";
            // 
            // numericUpDownNameMarginY
            // 
            this.numericUpDownNameMarginY.Location = new System.Drawing.Point(886, 100);
            this.numericUpDownNameMarginY.Name = "numericUpDownNameMarginY";
            this.numericUpDownNameMarginY.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownNameMarginY.TabIndex = 32;
            // 
            // textBoxNameFontColor
            // 
            this.textBoxNameFontColor.Location = new System.Drawing.Point(820, 160);
            this.textBoxNameFontColor.MaxLength = 7;
            this.textBoxNameFontColor.Name = "textBoxNameFontColor";
            this.textBoxNameFontColor.Size = new System.Drawing.Size(80, 22);
            this.textBoxNameFontColor.TabIndex = 36;
            this.textBoxNameFontColor.TextChanged += new System.EventHandler(this.textBoxColor_TextChanged);
            this.textBoxNameFontColor.Validated += new System.EventHandler(this.textBoxColor_Validated);
            // 
            // panelNameFontColor
            // 
            this.panelNameFontColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelNameFontColor.Location = new System.Drawing.Point(900, 160);
            this.panelNameFontColor.Name = "panelNameFontColor";
            this.panelNameFontColor.Size = new System.Drawing.Size(24, 24);
            this.panelNameFontColor.TabIndex = 37;
            this.panelNameFontColor.Click += new System.EventHandler(this.panelColor_Click);
            // 
            // textBoxNameBackColor
            // 
            this.textBoxNameBackColor.Location = new System.Drawing.Point(820, 190);
            this.textBoxNameBackColor.MaxLength = 7;
            this.textBoxNameBackColor.Name = "textBoxNameBackColor";
            this.textBoxNameBackColor.Size = new System.Drawing.Size(80, 22);
            this.textBoxNameBackColor.TabIndex = 39;
            this.textBoxNameBackColor.TextChanged += new System.EventHandler(this.textBoxColor_TextChanged);
            this.textBoxNameBackColor.Validated += new System.EventHandler(this.textBoxColor_Validated);
            // 
            // panelNameBackColor
            // 
            this.panelNameBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelNameBackColor.Location = new System.Drawing.Point(900, 190);
            this.panelNameBackColor.Name = "panelNameBackColor";
            this.panelNameBackColor.Size = new System.Drawing.Size(24, 24);
            this.panelNameBackColor.TabIndex = 40;
            this.panelNameBackColor.Click += new System.EventHandler(this.panelColor_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(213, 6);
            // 
            // toolStripMenuItemReset
            // 
            this.toolStripMenuItemReset.Name = "toolStripMenuItemReset";
            this.toolStripMenuItemReset.Size = new System.Drawing.Size(216, 26);
            this.toolStripMenuItemReset.Text = "Reset";
            this.toolStripMenuItemReset.Click += new System.EventHandler(this.toolStripMenuItemReset_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1382, 572);
            this.Controls.Add(this.numericUpDownNameFontSize);
            this.Controls.Add(this.numericUpDownNameMarginY);
            this.Controls.Add(this.numericUpDownNameMarginX);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelNumUsers);
            this.Controls.Add(this.buttonGenerate);
            this.Controls.Add(this.buttonRemoveAll);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.dataGridViewUsers);
            this.Controls.Add(this.comboBoxUsers);
            this.Controls.Add(this.labelNameBackColor);
            this.Controls.Add(this.labelNameFontColor);
            this.Controls.Add(this.labelNameFontSize);
            this.Controls.Add(this.labelNameMarginXY);
            this.Controls.Add(this.labelNameStyle);
            this.Controls.Add(this.labelNames);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.comboBoxNames);
            this.Controls.Add(this.comboBoxNameStyle);
            this.Controls.Add(this.comboBoxAnimation);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.comboBoxAvatars);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numericUpDownLayoutY);
            this.Controls.Add(this.numericUpDownAvatarMargin);
            this.Controls.Add(this.numericUpDownLayoutX);
            this.Controls.Add(this.numericUpDownAvatarSize);
            this.Controls.Add(this.panelNameBackColor);
            this.Controls.Add(this.panelNameFontColor);
            this.Controls.Add(this.panelBorderColor);
            this.Controls.Add(this.textBoxNameBackColor);
            this.Controls.Add(this.textBoxNameFontColor);
            this.Controls.Add(this.textBoxBorderColor);
            this.Controls.Add(this.labelBorderColor);
            this.Controls.Add(this.comboBoxEffect);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labelBorderSpeaking);
            this.Controls.Add(this.comboBoxLayoutPosition);
            this.Controls.Add(this.comboBoxBorderSpeaking);
            this.Controls.Add(this.labelAvatarSize);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.labelLayoutX);
            this.Controls.Add(this.labelOpacity);
            this.Controls.Add(this.numericUpDownOpacitySpeaking);
            this.Controls.Add(this.numericUpDownOpacity);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxLayout);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.ShowIcon = false;
            this.Text = "Discord Overlay CSS Generator v1.7";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOpacitySpeaking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAvatarSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUsers)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAvatarMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLayoutX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLayoutY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNameMarginX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNameFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNameMarginY)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxLayout;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownOpacity;
        private System.Windows.Forms.NumericUpDown numericUpDownOpacitySpeaking;
        private System.Windows.Forms.Label labelOpacity;
        private System.Windows.Forms.Label labelLayoutX;
        private System.Windows.Forms.ComboBox comboBoxBorderSpeaking;
        private System.Windows.Forms.Label labelBorderSpeaking;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxEffect;
        private System.Windows.Forms.Label labelBorderColor;
        private System.Windows.Forms.TextBox textBoxBorderColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Panel panelBorderColor;
        private System.Windows.Forms.NumericUpDown numericUpDownAvatarSize;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxAvatars;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBoxAnimation;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBoxUsers;
        private System.Windows.Forms.DataGridView dataGridViewUsers;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonRemoveAll;
        private System.Windows.Forms.Button buttonGenerate;
        private System.Windows.Forms.Label labelNumUsers;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSave;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAbout;
        private System.Windows.Forms.NumericUpDown numericUpDownAvatarMargin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUpdates;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOverlay;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label labelAvatarSize;
        private System.Windows.Forms.NumericUpDown numericUpDownLayoutX;
        private System.Windows.Forms.NumericUpDown numericUpDownLayoutY;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxLayoutPosition;
        private System.Windows.Forms.Label label8;

        private System.Windows.Forms.Label labelNames;
        private System.Windows.Forms.Label labelNameStyle;
        private System.Windows.Forms.Label labelNameMarginXY;
        private System.Windows.Forms.Label labelNameFontColor;
        private System.Windows.Forms.Label labelNameBackColor;
        private System.Windows.Forms.ComboBox comboBoxNameStyle;
        private System.Windows.Forms.ComboBox comboBoxNames;
        private System.Windows.Forms.NumericUpDown numericUpDownNameMarginX;
        private System.Windows.Forms.NumericUpDown numericUpDownNameFontSize;
        private System.Windows.Forms.Label labelNameFontSize;
        private System.Windows.Forms.NumericUpDown numericUpDownNameMarginY;
        private System.Windows.Forms.TextBox textBoxNameFontColor;
        private System.Windows.Forms.Panel panelNameFontColor;
        private System.Windows.Forms.TextBox textBoxNameBackColor;
        private System.Windows.Forms.Panel panelNameBackColor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnFlagCustomize;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnFlagHide;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUsername;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDiscordId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBorderColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBorderColorPanel;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnBorderColorClear;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPositionX;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPositionY;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnPositionClear;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnImageDefault;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnImageSpeaking;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnImageWidth;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnImageHeight;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnImageClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReset;
    }
}
