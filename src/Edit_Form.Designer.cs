namespace memo_plus
{
    partial class Edit_Form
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
            this.description_lb = new System.Windows.Forms.Label();
            this.description_tb = new System.Windows.Forms.TextBox();
            this.remotes_dgv = new System.Windows.Forms.DataGridView();
            this.check_cl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.position_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serial_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttons_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttons_fp = new System.Windows.Forms.FlowLayoutPanel();
            this.delete_bt = new System.Windows.Forms.Button();
            this.copy_bt = new System.Windows.Forms.Button();
            this.cut_bt = new System.Windows.Forms.Button();
            this.paste_bt = new System.Windows.Forms.Button();
            this.show_clipboard_bt = new System.Windows.Forms.Button();
            this.add_from_file_bt = new System.Windows.Forms.Button();
            this.up_bt = new System.Windows.Forms.Button();
            this.down_bt = new System.Windows.Forms.Button();
            this.save_bt = new System.Windows.Forms.Button();
            this.close_bt = new System.Windows.Forms.Button();
            this.open_file_dl = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.remotes_dgv)).BeginInit();
            this.buttons_fp.SuspendLayout();
            this.SuspendLayout();
            // 
            // description_lb
            // 
            this.description_lb.AutoSize = true;
            this.description_lb.Location = new System.Drawing.Point(12, 15);
            this.description_lb.Name = "description_lb";
            this.description_lb.Text = "Opis pliku";
            // 
            // description_tb
            // 
            this.description_tb.Location = new System.Drawing.Point(120, 12);
            this.description_tb.MaxLength = 40;
            this.description_tb.Name = "description_tb";
            this.description_tb.Size = new System.Drawing.Size(300, 20);
            this.description_tb.TabIndex = 0;
            this.description_tb.TextChanged += new System.EventHandler(this.description_tb_TextChanged);
            // 
            // remotes_dgv
            // 
            this.remotes_dgv.AllowUserToAddRows = false;
            this.remotes_dgv.AllowUserToDeleteRows = false;
            this.remotes_dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.remotes_dgv.BackgroundColor = System.Drawing.Color.White;
            this.remotes_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.check_cl,
            this.position_cl,
            this.serial_cl,
            this.type_cl,
            this.buttons_cl});
            this.remotes_dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.remotes_dgv.Location = new System.Drawing.Point(12, 44);
            this.remotes_dgv.MultiSelect = false;
            this.remotes_dgv.Name = "remotes_dgv";
            this.remotes_dgv.ReadOnly = true;
            this.remotes_dgv.RowHeadersVisible = false;
            this.remotes_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.remotes_dgv.Size = new System.Drawing.Size(600, 464);
            this.remotes_dgv.TabIndex = 1;
            this.remotes_dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.remotes_dgv_CellClick);
            // 
            // check_cl
            // 
            this.check_cl.HeaderText = "";
            this.check_cl.Name = "check_cl";
            this.check_cl.Width = 30;
            // 
            // position_cl
            // 
            this.position_cl.HeaderText = "Pozycja";
            this.position_cl.Name = "position_cl";
            this.position_cl.Width = 60;
            // 
            // serial_cl
            // 
            this.serial_cl.HeaderText = "Numer seryjny";
            this.serial_cl.Name = "serial_cl";
            this.serial_cl.Width = 100;
            // 
            // type_cl
            // 
            this.type_cl.HeaderText = "Typ";
            this.type_cl.Name = "type_cl";
            this.type_cl.Width = 100;
            // 
            // buttons_cl
            // 
            this.buttons_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.buttons_cl.HeaderText = "Przyciski: kanały";
            this.buttons_cl.Name = "buttons_cl";
            // 
            // buttons_fp
            // 
            this.buttons_fp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttons_fp.Controls.Add(this.delete_bt);
            this.buttons_fp.Controls.Add(this.copy_bt);
            this.buttons_fp.Controls.Add(this.cut_bt);
            this.buttons_fp.Controls.Add(this.paste_bt);
            this.buttons_fp.Controls.Add(this.show_clipboard_bt);
            this.buttons_fp.Controls.Add(this.add_from_file_bt);
            this.buttons_fp.Controls.Add(this.up_bt);
            this.buttons_fp.Controls.Add(this.down_bt);
            this.buttons_fp.Controls.Add(this.save_bt);
            this.buttons_fp.Controls.Add(this.close_bt);
            this.buttons_fp.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.buttons_fp.Location = new System.Drawing.Point(620, 44);
            this.buttons_fp.Name = "buttons_fp";
            this.buttons_fp.Size = new System.Drawing.Size(130, 464);
            // 
            // delete_bt
            // 
            this.delete_bt.Name = "delete_bt";
            this.delete_bt.Size = new System.Drawing.Size(120, 28);
            this.delete_bt.TabIndex = 2;
            this.delete_bt.Text = "Usuń";
            this.delete_bt.Click += new System.EventHandler(this.delete_bt_Click);
            // 
            // copy_bt
            // 
            this.copy_bt.Name = "copy_bt";
            this.copy_bt.Size = new System.Drawing.Size(120, 28);
            this.copy_bt.TabIndex = 3;
            this.copy_bt.Text = "Kopiuj";
            this.copy_bt.Click += new System.EventHandler(this.copy_bt_Click);
            // 
            // cut_bt
            // 
            this.cut_bt.Name = "cut_bt";
            this.cut_bt.Size = new System.Drawing.Size(120, 28);
            this.cut_bt.TabIndex = 4;
            this.cut_bt.Text = "Wytnij";
            this.cut_bt.Click += new System.EventHandler(this.cut_bt_Click);
            // 
            // paste_bt
            // 
            this.paste_bt.Name = "paste_bt";
            this.paste_bt.Size = new System.Drawing.Size(120, 28);
            this.paste_bt.TabIndex = 5;
            this.paste_bt.Text = "Wklej";
            this.paste_bt.Click += new System.EventHandler(this.paste_bt_Click);
            // 
            // show_clipboard_bt
            // 
            this.show_clipboard_bt.Name = "show_clipboard_bt";
            this.show_clipboard_bt.Size = new System.Drawing.Size(120, 28);
            this.show_clipboard_bt.TabIndex = 6;
            this.show_clipboard_bt.Text = "Pokaż schowek";
            this.show_clipboard_bt.Click += new System.EventHandler(this.show_clipboard_bt_Click);
            // 
            // add_from_file_bt
            // 
            this.add_from_file_bt.Name = "add_from_file_bt";
            this.add_from_file_bt.Size = new System.Drawing.Size(120, 28);
            this.add_from_file_bt.TabIndex = 7;
            this.add_from_file_bt.Text = "Dodaj z pliku";
            this.add_from_file_bt.Click += new System.EventHandler(this.add_from_file_bt_Click);
            // 
            // up_bt
            // 
            this.up_bt.Name = "up_bt";
            this.up_bt.Size = new System.Drawing.Size(120, 28);
            this.up_bt.TabIndex = 8;
            this.up_bt.Text = "Pozycja w górę";
            this.up_bt.Click += new System.EventHandler(this.up_bt_Click);
            // 
            // down_bt
            // 
            this.down_bt.Name = "down_bt";
            this.down_bt.Size = new System.Drawing.Size(120, 28);
            this.down_bt.TabIndex = 9;
            this.down_bt.Text = "Pozycja w dół";
            this.down_bt.Click += new System.EventHandler(this.down_bt_Click);
            // 
            // save_bt
            // 
            this.save_bt.Name = "save_bt";
            this.save_bt.Size = new System.Drawing.Size(120, 28);
            this.save_bt.TabIndex = 10;
            this.save_bt.Text = "Zapisz";
            this.save_bt.Click += new System.EventHandler(this.save_bt_Click);
            // 
            // close_bt
            // 
            this.close_bt.Name = "close_bt";
            this.close_bt.Size = new System.Drawing.Size(120, 28);
            this.close_bt.TabIndex = 11;
            this.close_bt.Text = "Zamknij";
            this.close_bt.Click += new System.EventHandler(this.close_bt_Click);
            // 
            // Edit_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.description_lb);
            this.Controls.Add(this.description_tb);
            this.Controls.Add(this.remotes_dgv);
            this.Controls.Add(this.buttons_fp);
            this.Name = "Edit_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Memo manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Edit_Form_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.remotes_dgv)).EndInit();
            this.buttons_fp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label description_lb;
        private System.Windows.Forms.TextBox description_tb;
        private System.Windows.Forms.DataGridView remotes_dgv;
        private System.Windows.Forms.DataGridViewCheckBoxColumn check_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn position_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn type_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn buttons_cl;
        private System.Windows.Forms.FlowLayoutPanel buttons_fp;
        private System.Windows.Forms.Button delete_bt;
        private System.Windows.Forms.Button copy_bt;
        private System.Windows.Forms.Button cut_bt;
        private System.Windows.Forms.Button paste_bt;
        private System.Windows.Forms.Button show_clipboard_bt;
        private System.Windows.Forms.Button add_from_file_bt;
        private System.Windows.Forms.Button up_bt;
        private System.Windows.Forms.Button down_bt;
        private System.Windows.Forms.Button save_bt;
        private System.Windows.Forms.Button close_bt;
        private System.Windows.Forms.OpenFileDialog open_file_dl;
    }
}
