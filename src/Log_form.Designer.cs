namespace memo_plus
{
    partial class Log_form
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.log_tb = new System.Windows.Forms.TextBox();
            this.buttons_fp = new System.Windows.Forms.FlowLayoutPanel();
            this.close_bt = new System.Windows.Forms.Button();
            this.buttons_fp.SuspendLayout();
            this.SuspendLayout();
            // 
            // log_tb
            // 
            this.log_tb.BackColor = System.Drawing.Color.White;
            this.log_tb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.log_tb.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.log_tb.Multiline = true;
            this.log_tb.Name = "log_tb";
            this.log_tb.ReadOnly = true;
            this.log_tb.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.log_tb.WordWrap = false;
            // 
            // buttons_fp
            // 
            this.buttons_fp.Controls.Add(this.close_bt);
            this.buttons_fp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttons_fp.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttons_fp.Name = "buttons_fp";
            this.buttons_fp.Size = new System.Drawing.Size(600, 40);
            // 
            // close_bt
            // 
            this.close_bt.Name = "close_bt";
            this.close_bt.Size = new System.Drawing.Size(97, 25);
            this.close_bt.TabIndex = 0;
            this.close_bt.Text = "Zamknij";
            this.close_bt.Click += new System.EventHandler(this.close_bt_Click);
            // 
            // Log_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.log_tb);
            this.Controls.Add(this.buttons_fp);
            this.Name = "Log_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LOG.TXT";
            this.buttons_fp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox log_tb;
        private System.Windows.Forms.FlowLayoutPanel buttons_fp;
        private System.Windows.Forms.Button close_bt;
    }
}
