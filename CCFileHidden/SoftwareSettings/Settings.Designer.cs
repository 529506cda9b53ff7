namespace CC_File_Hidden.SoftwareSettings
{
    partial class Settings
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
            this.label1 = new System.Windows.Forms.Label();
            this.side_panel_check = new System.Windows.Forms.CheckBox();
            this.selection_status_check = new System.Windows.Forms.CheckBox();
            this.selection_size_check = new System.Windows.Forms.CheckBox();
            this.processing_icon_check = new System.Windows.Forms.CheckBox();
            this.nothing_to_show_check = new System.Windows.Forms.CheckBox();
            this.context_menu_check = new System.Windows.Forms.CheckBox();
            this.thumbnails_check = new System.Windows.Forms.CheckBox();
            this.shortcuts_check = new System.Windows.Forms.CheckBox();
            this.screen_timeout_check = new System.Windows.Forms.CheckBox();
            this.timeout_minutes = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.click_combo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.icon_size_combo = new System.Windows.Forms.ComboBox();
            this.save_button = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.timeout_minutes)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semilight", 15F);
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(24, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Settings";
            // 
            // side_panel_check
            // 
            this.side_panel_check.AutoSize = true;
            this.side_panel_check.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.side_panel_check.Location = new System.Drawing.Point(29, 65);
            this.side_panel_check.Name = "side_panel_check";
            this.side_panel_check.Size = new System.Drawing.Size(131, 19);
            this.side_panel_check.TabIndex = 1;
            this.side_panel_check.Text = "Show the side panel";
            // 
            // selection_status_check
            // 
            this.selection_status_check.AutoSize = true;
            this.selection_status_check.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.selection_status_check.Location = new System.Drawing.Point(29, 90);
            this.selection_status_check.Name = "selection_status_check";
            this.selection_status_check.Size = new System.Drawing.Size(163, 19);
            this.selection_status_check.TabIndex = 2;
            this.selection_status_check.Text = "Show the selection status";
            // 
            // selection_size_check
            // 
            this.selection_size_check.AutoSize = true;
            this.selection_size_check.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.selection_size_check.Location = new System.Drawing.Point(29, 115);
            this.selection_size_check.Name = "selection_size_check";
            this.selection_size_check.Size = new System.Drawing.Size(152, 19);
            this.selection_size_check.TabIndex = 3;
            this.selection_size_check.Text = "Show the selection size";
            // 
            // processing_icon_check
            // 
            this.processing_icon_check.AutoSize = true;
            this.processing_icon_check.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.processing_icon_check.Location = new System.Drawing.Point(29, 140);
            this.processing_icon_check.Name = "processing_icon_check";
            this.processing_icon_check.Size = new System.Drawing.Size(162, 19);
            this.processing_icon_check.TabIndex = 4;
            this.processing_icon_check.Text = "Show the processing icon";
            // 
            // nothing_to_show_check
            // 
            this.nothing_to_show_check.AutoSize = true;
            this.nothing_to_show_check.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.nothing_to_show_check.Location = new System.Drawing.Point(29, 165);
            this.nothing_to_show_check.Name = "nothing_to_show_check";
            this.nothing_to_show_check.Size = new System.Drawing.Size(250, 19);
            this.nothing_to_show_check.TabIndex = 5;
            this.nothing_to_show_check.Text = "Show \"Nothing to Show.\" when there are no files";
            // 
            // context_menu_check
            // 
            this.context_menu_check.AutoSize = true;
            this.context_menu_check.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.context_menu_check.Location = new System.Drawing.Point(29, 190);
            this.context_menu_check.Name = "context_menu_check";
            this.context_menu_check.Size = new System.Drawing.Size(253, 19);
            this.context_menu_check.TabIndex = 6;
            this.context_menu_check.Text = "Right click on the status opens the selection menu";
            // 
            // thumbnails_check
            // 
            this.thumbnails_check.AutoSize = true;
            this.thumbnails_check.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.thumbnails_check.Location = new System.Drawing.Point(29, 215);
            this.thumbnails_check.Name = "thumbnails_check";
            this.thumbnails_check.Size = new System.Drawing.Size(116, 19);
            this.thumbnails_check.TabIndex = 7;
            this.thumbnails_check.Text = "Show thumbnails";
            // 
            // shortcuts_check
            // 
            this.shortcuts_check.AutoSize = true;
            this.shortcuts_check.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.shortcuts_check.Location = new System.Drawing.Point(29, 240);
            this.shortcuts_check.Name = "shortcuts_check";
            this.shortcuts_check.Size = new System.Drawing.Size(240, 19);
            this.shortcuts_check.TabIndex = 8;
            this.shortcuts_check.Text = "Enable keyboard shortcuts (from the next start)";
            // 
            // screen_timeout_check
            // 
            this.screen_timeout_check.AutoSize = true;
            this.screen_timeout_check.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.screen_timeout_check.Location = new System.Drawing.Point(29, 265);
            this.screen_timeout_check.Name = "screen_timeout_check";
            this.screen_timeout_check.Size = new System.Drawing.Size(141, 19);
            this.screen_timeout_check.TabIndex = 9;
            this.screen_timeout_check.Text = "Hide the window after";
            // 
            // timeout_minutes
            // 
            this.timeout_minutes.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.timeout_minutes.Location = new System.Drawing.Point(176, 263);
            this.timeout_minutes.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.timeout_minutes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.timeout_minutes.Name = "timeout_minutes";
            this.timeout_minutes.Size = new System.Drawing.Size(55, 23);
            this.timeout_minutes.TabIndex = 10;
            this.timeout_minutes.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.label2.Location = new System.Drawing.Point(237, 266);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "idle minutes (from the next start)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.label3.Location = new System.Drawing.Point(26, 302);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 15);
            this.label3.TabIndex = 12;
            this.label3.Text = "Open files with:";
            // 
            // click_combo
            // 
            this.click_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.click_combo.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.click_combo.FormattingEnabled = true;
            this.click_combo.Items.AddRange(new object[] {
            "A single click",
            "A double click"});
            this.click_combo.Location = new System.Drawing.Point(126, 299);
            this.click_combo.Name = "click_combo";
            this.click_combo.Size = new System.Drawing.Size(150, 23);
            this.click_combo.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.label4.Location = new System.Drawing.Point(26, 334);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 15);
            this.label4.TabIndex = 14;
            this.label4.Text = "Icon size:";
            // 
            // icon_size_combo
            // 
            this.icon_size_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icon_size_combo.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.icon_size_combo.FormattingEnabled = true;
            this.icon_size_combo.Items.AddRange(new object[] {
            "Large Icons",
            "Small Icons"});
            this.icon_size_combo.Location = new System.Drawing.Point(126, 331);
            this.icon_size_combo.Name = "icon_size_combo";
            this.icon_size_combo.Size = new System.Drawing.Size(150, 23);
            this.icon_size_combo.TabIndex = 15;
            // 
            // save_button
            // 
            this.save_button.BackColor = System.Drawing.Color.DodgerBlue;
            this.save_button.FlatAppearance.BorderSize = 0;
            this.save_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.save_button.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.save_button.ForeColor = System.Drawing.Color.White;
            this.save_button.Location = new System.Drawing.Point(29, 375);
            this.save_button.Name = "save_button";
            this.save_button.Size = new System.Drawing.Size(378, 41);
            this.save_button.TabIndex = 16;
            this.save_button.Text = "Save";
            this.save_button.UseVisualStyleBackColor = false;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            // 
            // Settings
            // 
            this.AcceptButton = this.save_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(436, 441);
            this.Controls.Add(this.save_button);
            this.Controls.Add(this.icon_size_combo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.click_combo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.timeout_minutes);
            this.Controls.Add(this.screen_timeout_check);
            this.Controls.Add(this.shortcuts_check);
            this.Controls.Add(this.thumbnails_check);
            this.Controls.Add(this.context_menu_check);
            this.Controls.Add(this.nothing_to_show_check);
            this.Controls.Add(this.processing_icon_check);
            this.Controls.Add(this.selection_size_check);
            this.Controls.Add(this.selection_status_check);
            this.Controls.Add(this.side_panel_check);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings - CC File Hidden";
            this.VisibleChanged += new System.EventHandler(this.Settings_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.timeout_minutes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox side_panel_check;
        private System.Windows.Forms.CheckBox selection_status_check;
        private System.Windows.Forms.CheckBox selection_size_check;
        private System.Windows.Forms.CheckBox processing_icon_check;
        private System.Windows.Forms.CheckBox nothing_to_show_check;
        private System.Windows.Forms.CheckBox context_menu_check;
        private System.Windows.Forms.CheckBox thumbnails_check;
        private System.Windows.Forms.CheckBox shortcuts_check;
        private System.Windows.Forms.CheckBox screen_timeout_check;
        private System.Windows.Forms.NumericUpDown timeout_minutes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox click_combo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox icon_size_combo;
        private System.Windows.Forms.Button save_button;
    }
}
