namespace CC_File_Hidden.Software
{
    partial class Home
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home));
            this.panel1 = new System.Windows.Forms.Panel();
            this.night_mode = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.small_icons_button = new System.Windows.Forms.Button();
            this.large_icons_button = new System.Windows.Forms.Button();
            this.settings_button = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.delete_file = new System.Windows.Forms.Button();
            this.remove_hidden_file = new System.Windows.Forms.Button();
            this.HideFile = new System.Windows.Forms.Button();
            this.status_showcase = new System.Windows.Forms.Label();
            this.StatusUpdater = new System.Windows.Forms.Timer(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.navigation_panel = new System.Windows.Forms.Panel();
            this.filename_showcase = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.selection_size = new System.Windows.Forms.Label();
            this.processing_text = new System.Windows.Forms.Label();
            this.file_count_right_click = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unhideFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.fileInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem44 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem32 = new System.Windows.Forms.MenuItem();
            this.menuItem33 = new System.Windows.Forms.MenuItem();
            this.menuItem42 = new System.Windows.Forms.MenuItem();
            this.menuItem40 = new System.Windows.Forms.MenuItem();
            this.menuItem41 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.night_mode_on_off = new System.Windows.Forms.MenuItem();
            this.menuItem34 = new System.Windows.Forms.MenuItem();
            this.large_icons_toggle = new System.Windows.Forms.MenuItem();
            this.small_icons_toggle = new System.Windows.Forms.MenuItem();
            this.menuItem35 = new System.Windows.Forms.MenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.menuItem17 = new System.Windows.Forms.MenuItem();
            this.menuItem36 = new System.Windows.Forms.MenuItem();
            this.menuItem37 = new System.Windows.Forms.MenuItem();
            this.menuItem45 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItem46 = new System.Windows.Forms.MenuItem();
            this.menuItem47 = new System.Windows.Forms.MenuItem();
            this.menuItem38 = new System.Windows.Forms.MenuItem();
            this.menuItem51 = new System.Windows.Forms.MenuItem();
            this.menuItem53 = new System.Windows.Forms.MenuItem();
            this.menuItem48 = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.menuItem18 = new System.Windows.Forms.MenuItem();
            this.menuItem19 = new System.Windows.Forms.MenuItem();
            this.menuItem31 = new System.Windows.Forms.MenuItem();
            this.menuItem20 = new System.Windows.Forms.MenuItem();
            this.menuItem39 = new System.Windows.Forms.MenuItem();
            this.menuItem28 = new System.Windows.Forms.MenuItem();
            this.menuItem29 = new System.Windows.Forms.MenuItem();
            this.menuItem30 = new System.Windows.Forms.MenuItem();
            this.menuItem23 = new System.Windows.Forms.MenuItem();
            this.menuItem27 = new System.Windows.Forms.MenuItem();
            this.menuItem21 = new System.Windows.Forms.MenuItem();
            this.menuItem22 = new System.Windows.Forms.MenuItem();
            this.menuItem54 = new System.Windows.Forms.MenuItem();
            this.menuItem24 = new System.Windows.Forms.MenuItem();
            this.menuItem50 = new System.Windows.Forms.MenuItem();
            this.menuItem49 = new System.Windows.Forms.MenuItem();
            this.menuItem25 = new System.Windows.Forms.MenuItem();
            this.menuItem26 = new System.Windows.Forms.MenuItem();
            this.progress_bar = new System.Windows.Forms.PictureBox();
            this.nothing_to_show_image = new System.Windows.Forms.PictureBox();
            this.nothing_to_show_text = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ScreenTimeout = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.navigation_panel.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.file_count_right_click.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progress_bar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nothing_to_show_image)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.night_mode);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.small_icons_button);
            this.panel1.Controls.Add(this.large_icons_button);
            this.panel1.Controls.Add(this.settings_button);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.delete_file);
            this.panel1.Controls.Add(this.remove_hidden_file);
            this.panel1.Controls.Add(this.HideFile);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(937, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(50, 559);
            this.panel1.TabIndex = 1;
            // 
            // night_mode
            // 
            this.night_mode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("night_mode.BackgroundImage")));
            this.night_mode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.night_mode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.night_mode.FlatAppearance.BorderSize = 0;
            this.night_mode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.night_mode.ForeColor = System.Drawing.Color.White;
            this.night_mode.Location = new System.Drawing.Point(0, 408);
            this.night_mode.Name = "night_mode";
            this.night_mode.Size = new System.Drawing.Size(50, 50);
            this.night_mode.TabIndex = 7;
            this.toolTip1.SetToolTip(this.night_mode, "Toggle Night Mode On and Off");
            this.night_mode.UseCompatibleTextRendering = true;
            this.night_mode.UseVisualStyleBackColor = true;
            this.night_mode.Click += new System.EventHandler(this.night_mode_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 458);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(50, 1);
            this.panel4.TabIndex = 8;
            // 
            // small_icons_button
            // 
            this.small_icons_button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("small_icons_button.BackgroundImage")));
            this.small_icons_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.small_icons_button.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.small_icons_button.FlatAppearance.BorderSize = 0;
            this.small_icons_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.small_icons_button.ForeColor = System.Drawing.Color.White;
            this.small_icons_button.Location = new System.Drawing.Point(0, 459);
            this.small_icons_button.Name = "small_icons_button";
            this.small_icons_button.Size = new System.Drawing.Size(50, 50);
            this.small_icons_button.TabIndex = 6;
            this.toolTip1.SetToolTip(this.small_icons_button, "Switch to Small Icons");
            this.small_icons_button.UseVisualStyleBackColor = true;
            this.small_icons_button.Click += new System.EventHandler(this.small_icons_toggle_Click);
            // 
            // large_icons_button
            // 
            this.large_icons_button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("large_icons_button.BackgroundImage")));
            this.large_icons_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.large_icons_button.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.large_icons_button.FlatAppearance.BorderSize = 0;
            this.large_icons_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.large_icons_button.ForeColor = System.Drawing.Color.White;
            this.large_icons_button.Location = new System.Drawing.Point(0, 509);
            this.large_icons_button.Name = "large_icons_button";
            this.large_icons_button.Size = new System.Drawing.Size(50, 50);
            this.large_icons_button.TabIndex = 5;
            this.toolTip1.SetToolTip(this.large_icons_button, "Switch to Large Icons");
            this.large_icons_button.UseVisualStyleBackColor = true;
            this.large_icons_button.Click += new System.EventHandler(this.large_icons_toggle_Click);
            // 
            // settings_button
            // 
            this.settings_button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("settings_button.BackgroundImage")));
            this.settings_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.settings_button.Dock = System.Windows.Forms.DockStyle.Top;
            this.settings_button.FlatAppearance.BorderSize = 0;
            this.settings_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.settings_button.ForeColor = System.Drawing.Color.White;
            this.settings_button.Location = new System.Drawing.Point(0, 151);
            this.settings_button.Name = "settings_button";
            this.settings_button.Size = new System.Drawing.Size(50, 50);
            this.settings_button.TabIndex = 4;
            this.toolTip1.SetToolTip(this.settings_button, "Settings (CTRL + SHIFT + T)");
            this.settings_button.UseVisualStyleBackColor = true;
            this.settings_button.Click += new System.EventHandler(this.settings_button_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 150);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(50, 1);
            this.panel2.TabIndex = 3;
            // 
            // delete_file
            // 
            this.delete_file.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("delete_file.BackgroundImage")));
            this.delete_file.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.delete_file.Dock = System.Windows.Forms.DockStyle.Top;
            this.delete_file.FlatAppearance.BorderSize = 0;
            this.delete_file.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.delete_file.ForeColor = System.Drawing.Color.White;
            this.delete_file.Location = new System.Drawing.Point(0, 100);
            this.delete_file.Name = "delete_file";
            this.delete_file.Size = new System.Drawing.Size(50, 50);
            this.delete_file.TabIndex = 2;
            this.toolTip1.SetToolTip(this.delete_file, "Delete File(s) (DEL)");
            this.delete_file.UseCompatibleTextRendering = true;
            this.delete_file.UseVisualStyleBackColor = true;
            this.delete_file.Click += new System.EventHandler(this.delete_file_Click);
            // 
            // remove_hidden_file
            // 
            this.remove_hidden_file.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("remove_hidden_file.BackgroundImage")));
            this.remove_hidden_file.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.remove_hidden_file.Dock = System.Windows.Forms.DockStyle.Top;
            this.remove_hidden_file.FlatAppearance.BorderSize = 0;
            this.remove_hidden_file.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.remove_hidden_file.ForeColor = System.Drawing.Color.White;
            this.remove_hidden_file.Location = new System.Drawing.Point(0, 50);
            this.remove_hidden_file.Name = "remove_hidden_file";
            this.remove_hidden_file.Size = new System.Drawing.Size(50, 50);
            this.remove_hidden_file.TabIndex = 1;
            this.toolTip1.SetToolTip(this.remove_hidden_file, "Unhide File(s) (CTRL + U)");
            this.remove_hidden_file.UseVisualStyleBackColor = true;
            this.remove_hidden_file.Click += new System.EventHandler(this.remove_hidden_file_Click);
            // 
            // HideFile
            // 
            this.HideFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HideFile.BackgroundImage")));
            this.HideFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.HideFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.HideFile.FlatAppearance.BorderSize = 0;
            this.HideFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HideFile.ForeColor = System.Drawing.Color.White;
            this.HideFile.Location = new System.Drawing.Point(0, 0);
            this.HideFile.Name = "HideFile";
            this.HideFile.Size = new System.Drawing.Size(50, 50);
            this.HideFile.TabIndex = 0;
            this.toolTip1.SetToolTip(this.HideFile, "Hide File(s) (CTRL+H)");
            this.HideFile.UseVisualStyleBackColor = true;
            this.HideFile.Click += new System.EventHandler(this.HideFile_Click);
            // 
            // status_showcase
            // 
            this.status_showcase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.status_showcase.AutoSize = true;
            this.status_showcase.BackColor = System.Drawing.Color.DodgerBlue;
            this.status_showcase.ForeColor = System.Drawing.Color.White;
            this.status_showcase.Location = new System.Drawing.Point(8, 534);
            this.status_showcase.Name = "status_showcase";
            this.status_showcase.Padding = new System.Windows.Forms.Padding(3);
            this.status_showcase.Size = new System.Drawing.Size(89, 19);
            this.status_showcase.TabIndex = 3;
            this.status_showcase.Text = "8 file(s) available";
            this.toolTip1.SetToolTip(this.status_showcase, "Census Information. Click to select all.");
            this.status_showcase.MouseClick += new System.Windows.Forms.MouseEventHandler(this.status_showcase_MouseClick);
            // 
            // StatusUpdater
            // 
            this.StatusUpdater.Enabled = true;
            this.StatusUpdater.Interval = 1;
            this.StatusUpdater.Tick += new System.EventHandler(this.StatusUpdater_Tick);
            // 
            // label8
            // 
            this.label8.AutoEllipsis = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.Location = new System.Drawing.Point(44, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 15);
            this.label8.TabIndex = 8;
            this.label8.Text = "All Files";
            // 
            // navigation_panel
            // 
            this.navigation_panel.Controls.Add(this.filename_showcase);
            this.navigation_panel.Controls.Add(this.panel3);
            this.navigation_panel.Controls.Add(this.button2);
            this.navigation_panel.Controls.Add(this.pictureBox1);
            this.navigation_panel.Controls.Add(this.linkLabel1);
            this.navigation_panel.Controls.Add(this.label8);
            this.navigation_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.navigation_panel.Location = new System.Drawing.Point(0, 0);
            this.navigation_panel.Name = "navigation_panel";
            this.navigation_panel.Size = new System.Drawing.Size(937, 33);
            this.navigation_panel.TabIndex = 4;
            // 
            // filename_showcase
            // 
            this.filename_showcase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filename_showcase.AutoEllipsis = true;
            this.filename_showcase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.filename_showcase.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.filename_showcase.ForeColor = System.Drawing.Color.DodgerBlue;
            this.filename_showcase.Location = new System.Drawing.Point(125, 9);
            this.filename_showcase.Name = "filename_showcase";
            this.filename_showcase.Size = new System.Drawing.Size(571, 15);
            this.filename_showcase.TabIndex = 15;
            this.filename_showcase.MouseClick += new System.Windows.Forms.MouseEventHandler(this.filename_showcase_MouseClick);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(702, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 33);
            this.panel3.TabIndex = 14;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.DodgerBlue;
            this.button3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button3.BackgroundImage")));
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(174, 6);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(20, 20);
            this.button3.TabIndex = 14;
            this.toolTip1.SetToolTip(this.button3, "Clear Search (Press Escape)");
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // textBox1
            // 
            this.textBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.textBox1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.textBox1.Location = new System.Drawing.Point(9, 9);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(159, 16);
            this.textBox1.TabIndex = 13;
            this.textBox1.Text = "Search...";
            this.toolTip1.SetToolTip(this.textBox1, "Enter text to search");
            this.textBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox1_MouseClick);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.Dock = System.Windows.Forms.DockStyle.Right;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(902, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(35, 33);
            this.button2.TabIndex = 12;
            this.button2.TabStop = false;
            this.toolTip1.SetToolTip(this.button2, "Search files (Press Enter)");
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(95, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(14, 7);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Open Filter Tool");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.Color.DeepSkyBlue;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabel1.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel1.Location = new System.Drawing.Point(12, 9);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(33, 15);
            this.linkLabel1.TabIndex = 10;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Filter";
            this.toolTip1.SetToolTip(this.linkLabel1, "Open Filter Tool");
            this.linkLabel1.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // selection_size
            // 
            this.selection_size.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selection_size.AutoSize = true;
            this.selection_size.BackColor = System.Drawing.Color.DodgerBlue;
            this.selection_size.ForeColor = System.Drawing.Color.White;
            this.selection_size.Location = new System.Drawing.Point(8, 511);
            this.selection_size.Name = "selection_size";
            this.selection_size.Padding = new System.Windows.Forms.Padding(3);
            this.selection_size.Size = new System.Drawing.Size(34, 19);
            this.selection_size.TabIndex = 7;
            this.selection_size.Text = "0 KB";
            this.toolTip1.SetToolTip(this.selection_size, "Census Information. Click to select all.");
            this.selection_size.Visible = false;
            this.selection_size.Click += new System.EventHandler(this.selection_size_Click);
            // 
            // processing_text
            // 
            this.processing_text.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.processing_text.AutoSize = true;
            this.processing_text.BackColor = System.Drawing.Color.DodgerBlue;
            this.processing_text.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.processing_text.ForeColor = System.Drawing.Color.White;
            this.processing_text.Location = new System.Drawing.Point(850, 531);
            this.processing_text.Name = "processing_text";
            this.processing_text.Padding = new System.Windows.Forms.Padding(3);
            this.processing_text.Size = new System.Drawing.Size(78, 21);
            this.processing_text.TabIndex = 10;
            this.processing_text.Text = "Processing...";
            this.toolTip1.SetToolTip(this.processing_text, "Census Information. Click to select all.");
            this.processing_text.Visible = false;
            // 
            // file_count_right_click
            // 
            this.file_count_right_click.BackColor = System.Drawing.SystemColors.Control;
            this.file_count_right_click.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeFilesToolStripMenuItem,
            this.unhideFilesToolStripMenuItem,
            this.toolStripMenuItem1,
            this.fileInformationToolStripMenuItem});
            this.file_count_right_click.Name = "file_count_right_click";
            this.file_count_right_click.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.file_count_right_click.Size = new System.Drawing.Size(159, 76);
            // 
            // removeFilesToolStripMenuItem
            // 
            this.removeFilesToolStripMenuItem.Name = "removeFilesToolStripMenuItem";
            this.removeFilesToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.removeFilesToolStripMenuItem.Text = "Open File(s)";
            this.removeFilesToolStripMenuItem.Click += new System.EventHandler(this.removeFilesToolStripMenuItem_Click);
            // 
            // unhideFilesToolStripMenuItem
            // 
            this.unhideFilesToolStripMenuItem.Name = "unhideFilesToolStripMenuItem";
            this.unhideFilesToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.unhideFilesToolStripMenuItem.Text = "Unhide File(s)";
            this.unhideFilesToolStripMenuItem.Click += new System.EventHandler(this.unhideFilesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(155, 6);
            // 
            // fileInformationToolStripMenuItem
            // 
            this.fileInformationToolStripMenuItem.Name = "fileInformationToolStripMenuItem";
            this.fileInformationToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.fileInformationToolStripMenuItem.Text = "File Information";
            this.fileInformationToolStripMenuItem.Click += new System.EventHandler(this.fileInformationToolStripMenuItem_Click);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem13,
            this.menuItem36,
            this.menuItem10,
            this.menuItem23,
            this.menuItem21});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem2,
            this.menuItem44,
            this.menuItem3,
            this.menuItem4,
            this.menuItem11,
            this.menuItem5,
            this.menuItem6,
            this.menuItem32,
            this.menuItem33,
            this.menuItem42,
            this.menuItem40,
            this.menuItem41,
            this.menuItem7,
            this.menuItem8,
            this.menuItem9});
            this.menuItem1.Text = "File";
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 0;
            this.menuItem2.Shortcut = System.Windows.Forms.Shortcut.CtrlH;
            this.menuItem2.Text = "Hide File(s)";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem44
            // 
            this.menuItem44.Index = 1;
            this.menuItem44.Text = "Hide Folder";
            this.menuItem44.Click += new System.EventHandler(this.menuItem44_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "Open File(s)";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 3;
            this.menuItem4.Text = "-";
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 4;
            this.menuItem11.Shortcut = System.Windows.Forms.Shortcut.CtrlU;
            this.menuItem11.Text = "Unhide File(s)";
            this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 5;
            this.menuItem5.Shortcut = System.Windows.Forms.Shortcut.Del;
            this.menuItem5.Text = "Delete File(s)";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 6;
            this.menuItem6.Text = "-";
            // 
            // menuItem32
            // 
            this.menuItem32.Index = 7;
            this.menuItem32.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            this.menuItem32.Text = "Select All";
            this.menuItem32.Click += new System.EventHandler(this.menuItem32_Click);
            // 
            // menuItem33
            // 
            this.menuItem33.Index = 8;
            this.menuItem33.Text = "-";
            // 
            // menuItem42
            // 
            this.menuItem42.Index = 9;
            this.menuItem42.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftI;
            this.menuItem42.Text = "Import";
            this.menuItem42.Click += new System.EventHandler(this.menuItem42_Click);
            // 
            // menuItem40
            // 
            this.menuItem40.Index = 10;
            this.menuItem40.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftE;
            this.menuItem40.Text = "Export";
            this.menuItem40.Click += new System.EventHandler(this.menuItem40_Click);
            // 
            // menuItem41
            // 
            this.menuItem41.Index = 11;
            this.menuItem41.Text = "-";
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 12;
            this.menuItem7.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            this.menuItem7.Text = "Details";
            this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 13;
            this.menuItem8.Text = "-";
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 14;
            this.menuItem9.Shortcut = System.Windows.Forms.Shortcut.AltF4;
            this.menuItem9.Text = "Exit";
            this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
            // 
            // menuItem13
            // 
            this.menuItem13.Index = 1;
            this.menuItem13.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.night_mode_on_off,
            this.menuItem34,
            this.menuItem35,
            this.menuItem14,
            this.menuItem15,
            this.menuItem16,
            this.menuItem17});
            this.menuItem13.Text = "View";
            // 
            // night_mode_on_off
            // 
            this.night_mode_on_off.Checked = true;
            this.night_mode_on_off.Index = 0;
            this.night_mode_on_off.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftN;
            this.night_mode_on_off.Text = "Night Mode";
            this.night_mode_on_off.Click += new System.EventHandler(this.night_mode_on_off_Click);
            // 
            // menuItem34
            // 
            this.menuItem34.Index = 1;
            this.menuItem34.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.large_icons_toggle,
            this.small_icons_toggle});
            this.menuItem34.Text = "Icons";
            // 
            // large_icons_toggle
            // 
            this.large_icons_toggle.Checked = true;
            this.large_icons_toggle.Index = 0;
            this.large_icons_toggle.Text = "Large Icons";
            this.large_icons_toggle.Click += new System.EventHandler(this.large_icons_toggle_Click);
            // 
            // small_icons_toggle
            // 
            this.small_icons_toggle.Index = 1;
            this.small_icons_toggle.Text = "Small Icons";
            this.small_icons_toggle.Click += new System.EventHandler(this.small_icons_toggle_Click);
            // 
            // menuItem35
            // 
            this.menuItem35.Index = 2;
            this.menuItem35.Text = "-";
            // 
            // menuItem14
            // 
            this.menuItem14.Index = 3;
            this.menuItem14.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            this.menuItem14.Text = "Threat Reports";
            this.menuItem14.Click += new System.EventHandler(this.menuItem14_Click);
            // 
            // menuItem15
            // 
            this.menuItem15.Index = 4;
            this.menuItem15.Shortcut = System.Windows.Forms.Shortcut.CtrlT;
            this.menuItem15.Text = "Storage Information";
            this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.Index = 5;
            this.menuItem16.Text = "-";
            // 
            // menuItem17
            // 
            this.menuItem17.Index = 6;
            this.menuItem17.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftS;
            this.menuItem17.Text = "Terms and Conditions";
            this.menuItem17.Click += new System.EventHandler(this.menuItem17_Click);
            // 
            // menuItem36
            // 
            this.menuItem36.Index = 2;
            this.menuItem36.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem37,
            this.menuItem45});
            this.menuItem36.Text = "Tools";
            // 
            // menuItem37
            // 
            this.menuItem37.Index = 0;
            this.menuItem37.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF;
            this.menuItem37.Text = "Filter Tool";
            this.menuItem37.Click += new System.EventHandler(this.menuItem37_Click);
            // 
            // menuItem45
            // 
            this.menuItem45.Index = 1;
            this.menuItem45.Shortcut = System.Windows.Forms.Shortcut.CtrlF6;
            this.menuItem45.Text = "Import / Export Tool";
            this.menuItem45.Click += new System.EventHandler(this.menuItem45_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 3;
            this.menuItem10.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem46,
            this.menuItem47,
            this.menuItem38,
            this.menuItem48,
            this.menuItem12,
            this.menuItem20,
            this.menuItem39,
            this.menuItem28,
            this.menuItem29});
            this.menuItem10.Text = "Options";
            // 
            // menuItem46
            // 
            this.menuItem46.Index = 0;
            this.menuItem46.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftT;
            this.menuItem46.Text = "Settings";
            this.menuItem46.Click += new System.EventHandler(this.menuItem46_Click);
            // 
            // menuItem47
            // 
            this.menuItem47.Index = 1;
            this.menuItem47.Text = "-";
            // 
            // menuItem38
            // 
            this.menuItem38.Index = 2;
            this.menuItem38.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem51,
            this.menuItem53});
            this.menuItem38.Text = "Quick Access";
            // 
            // menuItem51
            // 
            this.menuItem51.Index = 0;
            this.menuItem51.Text = "Learn Command Line";
            this.menuItem51.Click += new System.EventHandler(this.menuItem51_Click);
            // 
            // menuItem53
            // 
            this.menuItem53.Index = 1;
            this.menuItem53.Text = "Trusted Devices";
            this.menuItem53.Click += new System.EventHandler(this.menuItem53_Click);
            // 
            // menuItem48
            // 
            this.menuItem48.Index = 3;
            this.menuItem48.Text = "-";
            // 
            // menuItem12
            // 
            this.menuItem12.Index = 4;
            this.menuItem12.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem18,
            this.menuItem19,
            this.menuItem31});
            this.menuItem12.Text = "Password";
            // 
            // menuItem18
            // 
            this.menuItem18.Index = 0;
            this.menuItem18.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.menuItem18.Text = "Change Password";
            this.menuItem18.Click += new System.EventHandler(this.menuItem18_Click);
            // 
            // menuItem19
            // 
            this.menuItem19.Index = 1;
            this.menuItem19.Text = "Recovery Options";
            this.menuItem19.Click += new System.EventHandler(this.menuItem19_Click);
            // 
            // menuItem31
            // 
            this.menuItem31.Index = 2;
            this.menuItem31.Text = "Trusted Devices";
            this.menuItem31.Click += new System.EventHandler(this.menuItem53_Click);
            // 
            // menuItem20
            // 
            this.menuItem20.Index = 5;
            this.menuItem20.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            this.menuItem20.Text = "Emergency Control";
            this.menuItem20.Click += new System.EventHandler(this.menuItem20_Click);
            // 
            // menuItem39
            // 
            this.menuItem39.Index = 6;
            this.menuItem39.Shortcut = System.Windows.Forms.Shortcut.AltDownArrow;
            this.menuItem39.Text = "Hide CC File Hidden";
            this.menuItem39.Click += new System.EventHandler(this.menuItem39_Click);
            // 
            // menuItem28
            // 
            this.menuItem28.Index = 7;
            this.menuItem28.Text = "-";
            // 
            // menuItem29
            // 
            this.menuItem29.Index = 8;
            this.menuItem29.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem30});
            this.menuItem29.Text = "Previewers";
            // 
            // menuItem30
            // 
            this.menuItem30.Checked = true;
            this.menuItem30.Index = 0;
            this.menuItem30.Text = "Image Viewer";
            this.menuItem30.Click += new System.EventHandler(this.menuItem30_Click);
            // 
            // menuItem23
            // 
            this.menuItem23.Index = 4;
            this.menuItem23.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem27});
            this.menuItem23.Text = "Donate";
            // 
            // menuItem27
            // 
            this.menuItem27.Index = 0;
            this.menuItem27.Shortcut = System.Windows.Forms.Shortcut.CtrlF1;
            this.menuItem27.Text = "Selrator Corporation";
            this.menuItem27.Click += new System.EventHandler(this.menuItem27_Click);
            // 
            // menuItem21
            // 
            this.menuItem21.Index = 5;
            this.menuItem21.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem22,
            this.menuItem54,
            this.menuItem24,
            this.menuItem50,
            this.menuItem49,
            this.menuItem25,
            this.menuItem26});
            this.menuItem21.Text = "Help";
            // 
            // menuItem22
            // 
            this.menuItem22.Index = 0;
            this.menuItem22.Shortcut = System.Windows.Forms.Shortcut.F1;
            this.menuItem22.Text = "Tutorials";
            this.menuItem22.Click += new System.EventHandler(this.menuItem22_Click);
            // 
            // menuItem54
            // 
            this.menuItem54.Index = 1;
            this.menuItem54.Text = "-";
            // 
            // menuItem24
            // 
            this.menuItem24.Index = 2;
            this.menuItem24.Shortcut = System.Windows.Forms.Shortcut.AltF1;
            this.menuItem24.Text = "Technical Support";
            this.menuItem24.Click += new System.EventHandler(this.menuItem24_Click);
            // 
            // menuItem50
            // 
            this.menuItem50.Index = 3;
            this.menuItem50.Text = "-";
            // 
            // menuItem49
            // 
            this.menuItem49.Index = 4;
            this.menuItem49.Text = "Shortcut Map";
            this.menuItem49.Click += new System.EventHandler(this.menuItem49_Click);
            // 
            // menuItem25
            // 
            this.menuItem25.Index = 5;
            this.menuItem25.Text = "-";
            // 
            // menuItem26
            // 
            this.menuItem26.Index = 6;
            this.menuItem26.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftA;
            this.menuItem26.Text = "About";
            this.menuItem26.Click += new System.EventHandler(this.menuItem26_Click);
            // 
            // progress_bar
            // 
            this.progress_bar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.progress_bar.Image = ((System.Drawing.Image)(resources.GetObject("progress_bar.Image")));
            this.progress_bar.Location = new System.Drawing.Point(850, 526);
            this.progress_bar.Name = "progress_bar";
            this.progress_bar.Size = new System.Drawing.Size(78, 5);
            this.progress_bar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.progress_bar.TabIndex = 11;
            this.progress_bar.TabStop = false;
            // 
            // nothing_to_show_image
            // 
            this.nothing_to_show_image.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.nothing_to_show_image.Image = ((System.Drawing.Image)(resources.GetObject("nothing_to_show_image.Image")));
            this.nothing_to_show_image.Location = new System.Drawing.Point(381, 178);
            this.nothing_to_show_image.Name = "nothing_to_show_image";
            this.nothing_to_show_image.Size = new System.Drawing.Size(225, 200);
            this.nothing_to_show_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.nothing_to_show_image.TabIndex = 12;
            this.nothing_to_show_image.TabStop = false;
            this.nothing_to_show_image.Visible = false;
            // 
            // nothing_to_show_text
            // 
            this.nothing_to_show_text.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.nothing_to_show_text.AutoSize = true;
            this.nothing_to_show_text.Font = new System.Drawing.Font("Segoe UI Semibold", 10F);
            this.nothing_to_show_text.ForeColor = System.Drawing.Color.DodgerBlue;
            this.nothing_to_show_text.Location = new System.Drawing.Point(434, 386);
            this.nothing_to_show_text.Name = "nothing_to_show_text";
            this.nothing_to_show_text.Size = new System.Drawing.Size(119, 19);
            this.nothing_to_show_text.TabIndex = 13;
            this.nothing_to_show_text.Text = "Nothing to Show.";
            this.nothing_to_show_text.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 33);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(937, 526);
            this.flowLayoutPanel1.TabIndex = 6;
            this.flowLayoutPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseClick);
            // 
            // ScreenTimeout
            // 
            this.ScreenTimeout.Enabled = true;
            this.ScreenTimeout.Interval = 1;
            this.ScreenTimeout.Tick += new System.EventHandler(this.ScreenTimeout_Tick);
            // 
            // Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(987, 559);
            this.Controls.Add(this.nothing_to_show_text);
            this.Controls.Add(this.nothing_to_show_image);
            this.Controls.Add(this.progress_bar);
            this.Controls.Add(this.processing_text);
            this.Controls.Add(this.selection_size);
            this.Controls.Add(this.status_showcase);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.navigation_panel);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu1;
            this.MinimumSize = new System.Drawing.Size(820, 540);
            this.Name = "Home";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CC File Hidden Professional";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Home_FormClosing);
            this.Load += new System.EventHandler(this.Home_Load);
            this.SizeChanged += new System.EventHandler(this.Home_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Home_KeyDown);
            this.panel1.ResumeLayout(false);
            this.navigation_panel.ResumeLayout(false);
            this.navigation_panel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.file_count_right_click.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progress_bar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nothing_to_show_image)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label status_showcase;
        private System.Windows.Forms.Timer StatusUpdater;
        private System.Windows.Forms.Button HideFile;
        private System.Windows.Forms.Button remove_hidden_file;
        private System.Windows.Forms.Button delete_file;
        private System.Windows.Forms.Button settings_button;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel navigation_panel;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ContextMenuStrip file_count_right_click;
        private System.Windows.Forms.ToolStripMenuItem removeFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unhideFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fileInformationToolStripMenuItem;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem44;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem11;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuItem42;
        private System.Windows.Forms.MenuItem menuItem40;
        private System.Windows.Forms.MenuItem menuItem41;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.MenuItem menuItem13;
        private System.Windows.Forms.MenuItem menuItem34;
        private System.Windows.Forms.MenuItem large_icons_toggle;
        private System.Windows.Forms.MenuItem small_icons_toggle;
        private System.Windows.Forms.MenuItem menuItem35;
        private System.Windows.Forms.MenuItem menuItem14;
        private System.Windows.Forms.MenuItem menuItem15;
        private System.Windows.Forms.MenuItem menuItem16;
        private System.Windows.Forms.MenuItem menuItem17;
        private System.Windows.Forms.MenuItem menuItem36;
        private System.Windows.Forms.MenuItem menuItem37;
        private System.Windows.Forms.MenuItem menuItem45;
        private System.Windows.Forms.MenuItem menuItem10;
        private System.Windows.Forms.MenuItem menuItem46;
        private System.Windows.Forms.MenuItem menuItem47;
        private System.Windows.Forms.MenuItem menuItem12;
        private System.Windows.Forms.MenuItem menuItem18;
        private System.Windows.Forms.MenuItem menuItem19;
        private System.Windows.Forms.MenuItem menuItem20;
        private System.Windows.Forms.MenuItem menuItem39;
        private System.Windows.Forms.MenuItem menuItem28;
        private System.Windows.Forms.MenuItem menuItem29;
        private System.Windows.Forms.MenuItem menuItem30;
        private System.Windows.Forms.MenuItem menuItem23;
        private System.Windows.Forms.MenuItem menuItem27;
        private System.Windows.Forms.MenuItem menuItem21;
        private System.Windows.Forms.MenuItem menuItem22;
        private System.Windows.Forms.MenuItem menuItem24;
        private System.Windows.Forms.MenuItem menuItem50;
        private System.Windows.Forms.MenuItem menuItem49;
        private System.Windows.Forms.MenuItem menuItem25;
        private System.Windows.Forms.MenuItem menuItem26;
        private System.Windows.Forms.Label selection_size;
        private System.Windows.Forms.Label processing_text;
        private System.Windows.Forms.PictureBox progress_bar;
        private System.Windows.Forms.PictureBox nothing_to_show_image;
        private System.Windows.Forms.Label nothing_to_show_text;
        private System.Windows.Forms.MenuItem menuItem32;
        private System.Windows.Forms.MenuItem menuItem33;
        private System.Windows.Forms.Button small_icons_button;
        private System.Windows.Forms.Button large_icons_button;
        private System.Windows.Forms.Label filename_showcase;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button night_mode;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.MenuItem night_mode_on_off;
        private System.Windows.Forms.MenuItem menuItem31;
        private System.Windows.Forms.MenuItem menuItem38;
        private System.Windows.Forms.MenuItem menuItem51;
        private System.Windows.Forms.MenuItem menuItem48;
        private System.Windows.Forms.Timer ScreenTimeout;
        private System.Windows.Forms.MenuItem menuItem53;
        private System.Windows.Forms.MenuItem menuItem54;

    }
}
