namespace memo_plus
{
    partial class Rename_Form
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
            this.name_lb = new System.Windows.Forms.Label();
            this.name_tb = new System.Windows.Forms.TextBox();
            this.description_lb = new System.Windows.Forms.Label();
            this.description_tb = new System.Windows.Forms.TextBox();
            this.buttons_fp = new System.Windows.Forms.FlowLayoutPanel();
            this.cancel_bt = new System.Windows.Forms.Button();
            this.ok_bt = new System.Windows.Forms.Button();
            this.buttons_fp.SuspendLayout();
            this.SuspendLayout();
            // 
            // name_lb
            // 
            this.name_lb.AutoSize = true;
            this.name_lb.Location = new System.Drawing.Point(12, 12);
            this.name_lb.Name = "name_lb";
            this.name_lb.Text = "Nazwa";
            // 
            // name_tb
            // 
            this.name_tb.Location = new System.Drawing.Point(12, 30);
            this.name_tb.Name = "name_tb";
            this.name_tb.Size = new System.Drawing.Size(376, 20);
            this.name_tb.TabIndex = 0;
            // 
            // description_lb
            // 
            this.description_lb.AutoSize = true;
            this.description_lb.Location = new System.Drawing.Point(12, 60);
            this.description_lb.Name = "description_lb";
            this.description_lb.Text = "Opis";
            // 
            // description_tb
            // 
            this.description_tb.Location = new System.Drawing.Point(12, 78);
            this.description_tb.MaxLength = 40;
            this.description_tb.Name = "description_tb";
            this.description_tb.Size = new System.Drawing.Size(376, 20);
            this.description_tb.TabIndex = 1;
            // 
            // buttons_fp
            // 
            this.buttons_fp.Controls.Add(this.cancel_bt);
            this.buttons_fp.Controls.Add(this.ok_bt);
            this.buttons_fp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttons_fp.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttons_fp.Name = "buttons_fp";
            this.buttons_fp.Size = new System.Drawing.Size(400, 40);
            // 
            // cancel_bt
            // 
            this.cancel_bt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_bt.Name = "cancel_bt";
            this.cancel_bt.Size = new System.Drawing.Size(97, 25);
            this.cancel_bt.TabIndex = 3;
            this.cancel_bt.Text = "Anuluj";
            // 
            // ok_bt
            // 
            this.ok_bt.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok_bt.Name = "ok_bt";
            this.ok_bt.Size = new System.Drawing.Size(97, 25);
            this.ok_bt.TabIndex = 2;
            this.ok_bt.Text = "OK";
            // 
            // Rename_Form
            // 
            this.AcceptButton = this.ok_bt;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cancel_bt;
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.name_lb);
            this.Controls.Add(this.name_tb);
            this.Controls.Add(this.description_lb);
            this.Controls.Add(this.description_tb);
            this.Controls.Add(this.buttons_fp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Rename_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zmień nazwę/opis";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Rename_Form_FormClosing);
            this.buttons_fp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label name_lb;
        private System.Windows.Forms.TextBox name_tb;
        private System.Windows.Forms.Label description_lb;
        private System.Windows.Forms.TextBox description_tb;
        private System.Windows.Forms.FlowLayoutPanel buttons_fp;
        private System.Windows.Forms.Button cancel_bt;
        private System.Windows.Forms.Button ok_bt;
    }
}
