using System.Drawing;

namespace memo_plus
{
    partial class Firmware_Form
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.header_lb = new System.Windows.Forms.Label();
            this.memo_grid_pn = new System.Windows.Forms.Panel();
            this.context_grid_dgv = new System.Windows.Forms.DataGridView();
            this.cname_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cversion_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creceiver_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cdownload_cl = new System.Windows.Forms.DataGridViewImageColumn();
            this.firmware_grid_dgv = new System.Windows.Forms.DataGridView();
            this.name_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.version_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receiver_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.download_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.info_tb = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cancel_bt = new System.Windows.Forms.Button();
            this.download_bt = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.memo_grid_pn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.context_grid_dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmware_grid_dgv)).BeginInit();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // header_lb
            // 
            this.header_lb.AutoSize = true;
            this.header_lb.BackColor = System.Drawing.Color.Transparent;
            this.header_lb.Font = new System.Drawing.Font("Corbel", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));;
            this.header_lb.ForeColor = System.Drawing.Color.White;
            this.header_lb.Location = new System.Drawing.Point(12, 7);
            this.header_lb.Name = "header_lb";
            this.header_lb.Size = new System.Drawing.Size(203, 19);
            this.header_lb.TabIndex = 14;
            this.header_lb.Text = "Pobierz najnowszy firmware";
            // 
            // memo_grid_pn
            // 
            this.memo_grid_pn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memo_grid_pn.Controls.Add(this.context_grid_dgv);
            this.memo_grid_pn.Controls.Add(this.firmware_grid_dgv);
            this.memo_grid_pn.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));;
            this.memo_grid_pn.Location = new System.Drawing.Point(20, 106);
            this.memo_grid_pn.Name = "memo_grid_pn";
            this.memo_grid_pn.Size = new System.Drawing.Size(618, 370);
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.context_grid_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.context_grid_dgv.ColumnHeadersHeight = 50;
            this.context_grid_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.context_grid_dgv.ColumnHeadersVisible = false;
            this.context_grid_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cname_cl,
            this.cversion_cl,
            this.creceiver_cl,
            this.cdownload_cl});
            this.context_grid_dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.context_grid_dgv.EnableHeadersVisualStyles = false;
            this.context_grid_dgv.GridColor = System.Drawing.Color.FromArgb(49, 124, 199);
            this.context_grid_dgv.Location = new System.Drawing.Point(0, 30);
            this.context_grid_dgv.Name = "context_grid_dgv";
            this.context_grid_dgv.RowHeadersVisible = false;
            this.context_grid_dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.context_grid_dgv.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.context_grid_dgv.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.context_grid_dgv.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));;
            this.context_grid_dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
            this.context_grid_dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.context_grid_dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
            this.context_grid_dgv.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.context_grid_dgv.RowTemplate.Height = 35;
            this.context_grid_dgv.RowTemplate.ReadOnly = true;
            this.context_grid_dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.context_grid_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.context_grid_dgv.Size = new System.Drawing.Size(618, 340);
            this.context_grid_dgv.TabIndex = 5;
            this.context_grid_dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.context_grid_dgv_CellContentClick);
            // 
            // cname_cl
            // 
            this.cname_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cname_cl.DefaultCellStyle = dataGridViewCellStyle5;
            this.cname_cl.FillWeight = 30F;
            this.cname_cl.HeaderText = "NAZWA PLIKU";
            this.cname_cl.Name = "cname_cl";
            this.cname_cl.ReadOnly = true;
            this.cname_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // cversion_cl
            // 
            this.cversion_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cversion_cl.DefaultCellStyle = dataGridViewCellStyle6;
            this.cversion_cl.FillWeight = 15F;
            this.cversion_cl.HeaderText = "WERSJA";
            this.cversion_cl.Name = "cversion_cl";
            this.cversion_cl.ReadOnly = true;
            this.cversion_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // creceiver_cl
            // 
            this.creceiver_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.creceiver_cl.DefaultCellStyle = dataGridViewCellStyle7;
            this.creceiver_cl.FillWeight = 30F;
            this.creceiver_cl.HeaderText = "ODBIORNIK";
            this.creceiver_cl.Name = "creceiver_cl";
            this.creceiver_cl.ReadOnly = true;
            this.creceiver_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // cdownload_cl
            // 
            this.cdownload_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cdownload_cl.FillWeight = 25F;
            this.cdownload_cl.HeaderText = "";
            this.cdownload_cl.Name = "cdownload_cl";
            this.cdownload_cl.ReadOnly = true;
            this.cdownload_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cdownload_cl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // firmware_grid_dgv
            // 
            this.firmware_grid_dgv.AllowUserToAddRows = false;
            this.firmware_grid_dgv.AllowUserToDeleteRows = false;
            this.firmware_grid_dgv.BackgroundColor = System.Drawing.Color.White;
            this.firmware_grid_dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.firmware_grid_dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.firmware_grid_dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.firmware_grid_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.firmware_grid_dgv.ColumnHeadersHeight = 20;
            this.firmware_grid_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.firmware_grid_dgv.ColumnHeadersVisible = false;
            this.firmware_grid_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name_cl,
            this.version_cl,
            this.receiver_cl,
            this.download_cl});
            this.firmware_grid_dgv.Dock = System.Windows.Forms.DockStyle.Top;
            this.firmware_grid_dgv.EnableHeadersVisualStyles = false;
            this.firmware_grid_dgv.GridColor = System.Drawing.Color.FromArgb(49, 124, 199);
            this.firmware_grid_dgv.Location = new System.Drawing.Point(0, 0);
            this.firmware_grid_dgv.Name = "firmware_grid_dgv";
            this.firmware_grid_dgv.RowHeadersVisible = false;
            this.firmware_grid_dgv.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.firmware_grid_dgv.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.firmware_grid_dgv.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));;
            this.firmware_grid_dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
            this.firmware_grid_dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.firmware_grid_dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
            this.firmware_grid_dgv.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.firmware_grid_dgv.RowTemplate.Height = 30;
            this.firmware_grid_dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.firmware_grid_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.firmware_grid_dgv.Size = new System.Drawing.Size(618, 30);
            this.firmware_grid_dgv.TabIndex = 4;
            // 
            // name_cl
            // 
            this.name_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.name_cl.DefaultCellStyle = dataGridViewCellStyle9;
            this.name_cl.FillWeight = 30F;
            this.name_cl.HeaderText = "NAZWA PLIKU";
            this.name_cl.Name = "name_cl";
            this.name_cl.ReadOnly = true;
            this.name_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // version_cl
            // 
            this.version_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.version_cl.DefaultCellStyle = dataGridViewCellStyle10;
            this.version_cl.FillWeight = 15F;
            this.version_cl.HeaderText = "WERSJA";
            this.version_cl.Name = "version_cl";
            this.version_cl.ReadOnly = true;
            this.version_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // receiver_cl
            // 
            this.receiver_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.receiver_cl.DefaultCellStyle = dataGridViewCellStyle11;
            this.receiver_cl.FillWeight = 30F;
            this.receiver_cl.HeaderText = "ODBIORNIK";
            this.receiver_cl.Name = "receiver_cl";
            this.receiver_cl.ReadOnly = true;
            this.receiver_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // download_cl
            // 
            this.download_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.download_cl.FillWeight = 25F;
            this.download_cl.HeaderText = "";
            this.download_cl.Name = "download_cl";
            this.download_cl.ReadOnly = true;
            this.download_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(49, 124, 199);
            this.panel2.Controls.Add(this.info_tb);
            this.panel2.Location = new System.Drawing.Point(1, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(657, 54);
            this.panel2.TabIndex = 18;
            // 
            // info_tb
            // 
            this.info_tb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.info_tb.BackColor = System.Drawing.Color.FromArgb(49, 124, 199);
            this.info_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.info_tb.Font = new System.Drawing.Font("Corbel", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));;
            this.info_tb.ForeColor = System.Drawing.Color.White;
            this.info_tb.Location = new System.Drawing.Point(29, 16);
            this.info_tb.Multiline = true;
            this.info_tb.Name = "info_tb";
            this.info_tb.ReadOnly = true;
            this.info_tb.Size = new System.Drawing.Size(613, 35);
            this.info_tb.TabIndex = 13;
            this.info_tb.Text = "Najnowsze pliki firmware dostępne na serwerze";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.cancel_bt);
            this.flowLayoutPanel1.Controls.Add(this.download_bt);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 482);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(618, 49);
            this.flowLayoutPanel1.TabIndex = 15;
            // 
            // cancel_bt
            // 
            this.cancel_bt.BackColor = System.Drawing.Color.FromArgb(49, 124, 199);
            this.cancel_bt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cancel_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancel_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));;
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
            // download_bt
            // 
            this.download_bt.BackColor = System.Drawing.Color.FromArgb(49, 124, 199);
            this.download_bt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.download_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.download_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));;
            this.download_bt.ForeColor = System.Drawing.Color.White;
            this.download_bt.Location = new System.Drawing.Point(340, 10);
            this.download_bt.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.download_bt.Name = "download_bt";
            this.download_bt.Size = new System.Drawing.Size(160, 25);
            this.download_bt.TabIndex = 312;
            this.download_bt.Text = "Pobierz wszystkie";
            this.download_bt.UseVisualStyleBackColor = false;
            this.download_bt.Click += new System.EventHandler(this.download_bt_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(36, 46, 66);
            this.panel1.Controls.Add(this.header_lb);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(658, 40);
            this.panel1.TabIndex = 17;
            // 
            // Firmware_Form
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(658, 561);
            this.Controls.Add(this.memo_grid_pn);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Firmware_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Memo Manager";
            this.memo_grid_pn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.context_grid_dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmware_grid_dgv)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label header_lb;
        private System.Windows.Forms.Panel memo_grid_pn;
        private System.Windows.Forms.DataGridView context_grid_dgv;
        private System.Windows.Forms.DataGridView firmware_grid_dgv;
		private System.Windows.Forms.TextBox info_tb;
		private System.Windows.Forms.Button cancel_bt;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Button download_bt;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.DataGridViewTextBoxColumn cname_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn cversion_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn creceiver_cl;
		private System.Windows.Forms.DataGridViewImageColumn cdownload_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn name_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn version_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn receiver_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn download_cl;
		private System.Windows.Forms.Panel panel2;
    }
}
