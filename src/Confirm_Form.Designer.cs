namespace memo_plus
{
    partial class Confirm_Form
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
            this.message_tb = new System.Windows.Forms.TextBox();
            this.buttons_fp = new System.Windows.Forms.FlowLayoutPanel();
            this.no_bt = new System.Windows.Forms.Button();
            this.yes_bt = new System.Windows.Forms.Button();
            this.buttons_fp.SuspendLayout();
            this.SuspendLayout();
            // 
            // message_tb
            // 
            this.message_tb.BackColor = System.Drawing.Color.White;
            this.message_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.message_tb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.message_tb.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
            this.message_tb.Multiline = true;
            this.message_tb.Name = "message_tb";
            this.message_tb.ReadOnly = true;
            this.message_tb.TabStop = false;
            // 
            // buttons_fp
            // 
            this.buttons_fp.Controls.Add(this.no_bt);
            this.buttons_fp.Controls.Add(this.yes_bt);
            this.buttons_fp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttons_fp.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttons_fp.Name = "buttons_fp";
            this.buttons_fp.Size = new System.Drawing.Size(400, 40);
            // 
            // no_bt
            // 
            this.no_bt.DialogResult = System.Windows.Forms.DialogResult.No;
            this.no_bt.Name = "no_bt";
            this.no_bt.Size = new System.Drawing.Size(97, 25);
            this.no_bt.TabIndex = 1;
            this.no_bt.Text = "Nie";
            // 
            // yes_bt
            // 
            this.yes_bt.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.yes_bt.Name = "yes_bt";
            this.yes_bt.Size = new System.Drawing.Size(97, 25);
            this.yes_bt.TabIndex = 0;
            this.yes_bt.Text = "Tak";
            // 
            // Confirm_Form
            // 
            this.AcceptButton = this.yes_bt;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.no_bt;
            this.ClientSize = new System.Drawing.Size(400, 140);
            this.Controls.Add(this.message_tb);
            this.Controls.Add(this.buttons_fp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Confirm_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Memo manager";
            this.buttons_fp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox message_tb;
        private System.Windows.Forms.FlowLayoutPanel buttons_fp;
        private System.Windows.Forms.Button no_bt;
        private System.Windows.Forms.Button yes_bt;
    }
}
