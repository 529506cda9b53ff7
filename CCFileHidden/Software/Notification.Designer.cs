namespace CC_File_Hidden.Software
{
    partial class Notification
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
            this.title_label = new System.Windows.Forms.Label();
            this.text_label = new System.Windows.Forms.Label();
            this.close_timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // title_label
            // 
            this.title_label.AutoSize = true;
            this.title_label.Font = new System.Drawing.Font("Segoe UI Semilight", 11F);
            this.title_label.ForeColor = System.Drawing.Color.White;
            this.title_label.Location = new System.Drawing.Point(12, 9);
            this.title_label.Name = "title_label";
            this.title_label.Size = new System.Drawing.Size(0, 20);
            this.title_label.TabIndex = 0;
            // 
            // text_label
            // 
            this.text_label.AutoSize = true;
            this.text_label.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.text_label.ForeColor = System.Drawing.Color.White;
            this.text_label.Location = new System.Drawing.Point(13, 40);
            this.text_label.Name = "text_label";
            this.text_label.Size = new System.Drawing.Size(0, 15);
            this.text_label.TabIndex = 1;
            // 
            // close_timer
            // 
            this.close_timer.Enabled = true;
            this.close_timer.Interval = 4000;
            this.close_timer.Tick += new System.EventHandler(this.close_timer_Tick);
            // 
            // Notification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(300, 75);
            this.Controls.Add(this.text_label);
            this.Controls.Add(this.title_label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Notification";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CC File Hidden";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Notification_FormClosed);
            this.Load += new System.EventHandler(this.Notification_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label title_label;
        private System.Windows.Forms.Label text_label;
        private System.Windows.Forms.Timer close_timer;
    }
}
