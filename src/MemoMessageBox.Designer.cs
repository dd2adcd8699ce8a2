namespace memo_plus
{
    partial class MemoMessageBox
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
            this.body_tb = new System.Windows.Forms.TextBox();
            this.buttons_fp = new System.Windows.Forms.FlowLayoutPanel();
            this.ok_bt = new System.Windows.Forms.Button();
            this.buttons_fp.SuspendLayout();
            this.SuspendLayout();
            // 
            // body_tb
            // 
            this.body_tb.BackColor = System.Drawing.Color.White;
            this.body_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.body_tb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.body_tb.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
            this.body_tb.Multiline = true;
            this.body_tb.Name = "body_tb";
            this.body_tb.ReadOnly = true;
            this.body_tb.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.body_tb.TabStop = false;
            // 
            // buttons_fp
            // 
            this.buttons_fp.Controls.Add(this.ok_bt);
            this.buttons_fp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttons_fp.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttons_fp.Name = "buttons_fp";
            this.buttons_fp.Size = new System.Drawing.Size(400, 40);
            // 
            // ok_bt
            // 
            this.ok_bt.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok_bt.Name = "ok_bt";
            this.ok_bt.Size = new System.Drawing.Size(97, 25);
            this.ok_bt.TabIndex = 0;
            this.ok_bt.Text = "OK";
            // 
            // MemoMessageBox
            // 
            this.AcceptButton = this.ok_bt;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 180);
            this.Controls.Add(this.body_tb);
            this.Controls.Add(this.buttons_fp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemoMessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.buttons_fp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox body_tb;
        private System.Windows.Forms.FlowLayoutPanel buttons_fp;
        private System.Windows.Forms.Button ok_bt;
    }
}
