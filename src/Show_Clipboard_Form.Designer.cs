namespace memo_plus
{
    partial class Show_Clipboard_Form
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.header_lb = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.info_tb = new System.Windows.Forms.TextBox();
            this.memo_grid_pn = new System.Windows.Forms.Panel();
            this.context_grid_dgv = new System.Windows.Forms.DataGridView();
            this.ccheck_cl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cserial_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctype_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cfile_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cstatus_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.controller_grid_dgv = new System.Windows.Forms.DataGridView();
            this.check_cl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.serial_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.file_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cancel_bt = new System.Windows.Forms.Button();
            this.delete_bt = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.memo_grid_pn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.context_grid_dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controller_grid_dgv)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(46)))), ((int)(((byte)(66)))));
            this.panel1.Controls.Add(this.header_lb);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(658, 40);
            this.panel1.TabIndex = 23;
            // 
            // header_lb
            // 
            this.header_lb.AutoSize = true;
            this.header_lb.BackColor = System.Drawing.Color.Transparent;
            this.header_lb.Font = new System.Drawing.Font("Corbel", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.header_lb.ForeColor = System.Drawing.Color.White;
            this.header_lb.Location = new System.Drawing.Point(12, 7);
            this.header_lb.Name = "header_lb";
            this.header_lb.Size = new System.Drawing.Size(129, 19);
            this.header_lb.TabIndex = 14;
            this.header_lb.Text = "Piloty w schowku";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.panel2.Controls.Add(this.info_tb);
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(658, 54);
            this.panel2.TabIndex = 18;
            // 
            // info_tb
            // 
            this.info_tb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.info_tb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.info_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.info_tb.Font = new System.Drawing.Font("Corbel", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.info_tb.ForeColor = System.Drawing.Color.White;
            this.info_tb.Location = new System.Drawing.Point(29, 16);
            this.info_tb.Multiline = true;
            this.info_tb.Name = "info_tb";
            this.info_tb.ReadOnly = true;
            this.info_tb.Size = new System.Drawing.Size(614, 35);
            this.info_tb.TabIndex = 13;
            this.info_tb.Text = "W schowku znajdują się następujące piloty:";
            // 
            // memo_grid_pn
            // 
            this.memo_grid_pn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memo_grid_pn.Controls.Add(this.context_grid_dgv);
            this.memo_grid_pn.Controls.Add(this.controller_grid_dgv);
            this.memo_grid_pn.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.memo_grid_pn.Location = new System.Drawing.Point(20, 100);
            this.memo_grid_pn.Name = "memo_grid_pn";
            this.memo_grid_pn.Size = new System.Drawing.Size(618, 372);
            this.memo_grid_pn.TabIndex = 12;
            // 
            // context_grid_dgv
            // 
            this.context_grid_dgv.AllowUserToAddRows = false;
            this.context_grid_dgv.AllowUserToDeleteRows = false;
            this.context_grid_dgv.BackgroundColor = System.Drawing.Color.White;
            this.context_grid_dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.context_grid_dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.context_grid_dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.context_grid_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.context_grid_dgv.ColumnHeadersHeight = 50;
            this.context_grid_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.context_grid_dgv.ColumnHeadersVisible = false;
            this.context_grid_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ccheck_cl,
            this.cserial_cl,
            this.ctype_cl,
            this.cfile_cl,
            this.cstatus_cl});
            this.context_grid_dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.context_grid_dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.context_grid_dgv.EnableHeadersVisualStyles = false;
            this.context_grid_dgv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.context_grid_dgv.Location = new System.Drawing.Point(0, 30);
            this.context_grid_dgv.Name = "context_grid_dgv";
            this.context_grid_dgv.RowHeadersVisible = false;
            this.context_grid_dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.context_grid_dgv.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.context_grid_dgv.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.context_grid_dgv.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.context_grid_dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.context_grid_dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.context_grid_dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.context_grid_dgv.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.context_grid_dgv.RowTemplate.Height = 35;
            this.context_grid_dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.context_grid_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.context_grid_dgv.Size = new System.Drawing.Size(618, 342);
            this.context_grid_dgv.TabIndex = 5;
            this.context_grid_dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.context_grid_dgv_CellClick);
            // 
            // ccheck_cl
            // 
            this.ccheck_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ccheck_cl.FillWeight = 5F;
            this.ccheck_cl.HeaderText = "";
            this.ccheck_cl.Name = "ccheck_cl";
            this.ccheck_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ccheck_cl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cserial_cl
            // 
            this.cserial_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cserial_cl.DefaultCellStyle = dataGridViewCellStyle2;
            this.cserial_cl.FillWeight = 35F;
            this.cserial_cl.HeaderText = "serial";
            this.cserial_cl.Name = "cserial_cl";
            this.cserial_cl.ReadOnly = true;
            this.cserial_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ctype_cl
            // 
            this.ctype_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ctype_cl.DefaultCellStyle = dataGridViewCellStyle3;
            this.ctype_cl.FillWeight = 15F;
            this.ctype_cl.HeaderText = "typ";
            this.ctype_cl.Name = "ctype_cl";
            this.ctype_cl.ReadOnly = true;
            this.ctype_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // cfile_cl
            // 
            this.cfile_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cfile_cl.DefaultCellStyle = dataGridViewCellStyle4;
            this.cfile_cl.FillWeight = 25F;
            this.cfile_cl.HeaderText = "plik";
            this.cfile_cl.Name = "cfile_cl";
            this.cfile_cl.ReadOnly = true;
            this.cfile_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // cstatus_cl
            // 
            this.cstatus_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cstatus_cl.FillWeight = 25F;
            this.cstatus_cl.HeaderText = "status";
            this.cstatus_cl.Name = "cstatus_cl";
            this.cstatus_cl.ReadOnly = true;
            this.cstatus_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // controller_grid_dgv
            // 
            this.controller_grid_dgv.AllowUserToAddRows = false;
            this.controller_grid_dgv.AllowUserToDeleteRows = false;
            this.controller_grid_dgv.BackgroundColor = System.Drawing.Color.White;
            this.controller_grid_dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.controller_grid_dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.controller_grid_dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.controller_grid_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.controller_grid_dgv.ColumnHeadersHeight = 20;
            this.controller_grid_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.controller_grid_dgv.ColumnHeadersVisible = false;
            this.controller_grid_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.check_cl,
            this.serial_cl,
            this.type_cl,
            this.file_cl,
            this.status_cl});
            this.controller_grid_dgv.Dock = System.Windows.Forms.DockStyle.Top;
            this.controller_grid_dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.controller_grid_dgv.EnableHeadersVisualStyles = false;
            this.controller_grid_dgv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.controller_grid_dgv.Location = new System.Drawing.Point(0, 0);
            this.controller_grid_dgv.Name = "controller_grid_dgv";
            this.controller_grid_dgv.RowHeadersVisible = false;
            this.controller_grid_dgv.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.controller_grid_dgv.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.controller_grid_dgv.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.controller_grid_dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.controller_grid_dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.controller_grid_dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.controller_grid_dgv.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.controller_grid_dgv.RowTemplate.Height = 30;
            this.controller_grid_dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.controller_grid_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.controller_grid_dgv.Size = new System.Drawing.Size(618, 30);
            this.controller_grid_dgv.TabIndex = 4;
            this.controller_grid_dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.controller_grid_dgv_CellContentClick);
            // 
            // check_cl
            // 
            this.check_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.check_cl.FillWeight = 5F;
            this.check_cl.HeaderText = "";
            this.check_cl.Name = "check_cl";
            this.check_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // serial_cl
            // 
            this.serial_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.serial_cl.DefaultCellStyle = dataGridViewCellStyle6;
            this.serial_cl.FillWeight = 35F;
            this.serial_cl.HeaderText = "serial";
            this.serial_cl.Name = "serial_cl";
            this.serial_cl.ReadOnly = true;
            this.serial_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // type_cl
            // 
            this.type_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.type_cl.DefaultCellStyle = dataGridViewCellStyle7;
            this.type_cl.FillWeight = 15F;
            this.type_cl.HeaderText = "typ";
            this.type_cl.Name = "type_cl";
            this.type_cl.ReadOnly = true;
            this.type_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // file_cl
            // 
            this.file_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.file_cl.DefaultCellStyle = dataGridViewCellStyle8;
            this.file_cl.FillWeight = 25F;
            this.file_cl.HeaderText = "plik";
            this.file_cl.Name = "file_cl";
            this.file_cl.ReadOnly = true;
            this.file_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // status_cl
            // 
            this.status_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.status_cl.FillWeight = 25F;
            this.status_cl.HeaderText = "status";
            this.status_cl.Name = "status_cl";
            this.status_cl.ReadOnly = true;
            this.status_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.status_cl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.cancel_bt);
            this.flowLayoutPanel1.Controls.Add(this.delete_bt);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 494);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(618, 49);
            this.flowLayoutPanel1.TabIndex = 21;
            // 
            // cancel_bt
            // 
            this.cancel_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.cancel_bt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_bt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cancel_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancel_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cancel_bt.ForeColor = System.Drawing.Color.White;
            this.cancel_bt.Location = new System.Drawing.Point(506, 10);
            this.cancel_bt.Margin = new System.Windows.Forms.Padding(3, 10, 15, 3);
            this.cancel_bt.Name = "cancel_bt";
            this.cancel_bt.Size = new System.Drawing.Size(97, 25);
            this.cancel_bt.TabIndex = 313;
            this.cancel_bt.Text = "Zamknij";
            this.cancel_bt.UseVisualStyleBackColor = false;
            this.cancel_bt.Click += new System.EventHandler(this.cancel_bt_Click);
            // 
            // delete_bt
            // 
            this.delete_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.delete_bt.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.delete_bt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.delete_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.delete_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.delete_bt.ForeColor = System.Drawing.Color.White;
            this.delete_bt.Location = new System.Drawing.Point(381, 10);
            this.delete_bt.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.delete_bt.Name = "delete_bt";
            this.delete_bt.Size = new System.Drawing.Size(119, 25);
            this.delete_bt.TabIndex = 312;
            this.delete_bt.Text = "Usuń wybrane";
            this.delete_bt.UseVisualStyleBackColor = false;
            this.delete_bt.Click += new System.EventHandler(this.delete_bt_Click);
            // 
            // Show_Clipboard_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(658, 561);
            this.Controls.Add(this.memo_grid_pn);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "Show_Clipboard_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Memo Manager";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.memo_grid_pn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.context_grid_dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controller_grid_dgv)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label header_lb;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox info_tb;
        private System.Windows.Forms.Panel memo_grid_pn;
        private System.Windows.Forms.DataGridView context_grid_dgv;
        private System.Windows.Forms.DataGridView controller_grid_dgv;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button cancel_bt;
        private System.Windows.Forms.Button delete_bt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ccheck_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn cserial_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctype_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn cfile_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn cstatus_cl;
        private System.Windows.Forms.DataGridViewCheckBoxColumn check_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn type_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn file_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn status_cl;
    }
}
