namespace memo_plus
{
    partial class Add_Controllers_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.header_pn = new System.Windows.Forms.Panel();
            this.header_lb = new System.Windows.Forms.Label();
            this.main_pn = new System.Windows.Forms.Panel();
            this.memo_grid_pn = new System.Windows.Forms.Panel();
            this.position_fp = new System.Windows.Forms.FlowLayoutPanel();
            this.left_bt = new System.Windows.Forms.Button();
            this.pos1_bt = new System.Windows.Forms.Button();
            this.pos2_bt = new System.Windows.Forms.Button();
            this.pos3_bt = new System.Windows.Forms.Button();
            this.pos4_bt = new System.Windows.Forms.Button();
            this.pos5_bt = new System.Windows.Forms.Button();
            this.pos6_bt = new System.Windows.Forms.Button();
            this.pos7_bt = new System.Windows.Forms.Button();
            this.pos8_bt = new System.Windows.Forms.Button();
            this.pos9_bt = new System.Windows.Forms.Button();
            this.pos10_bt = new System.Windows.Forms.Button();
            this.right_bt = new System.Windows.Forms.Button();
            this.context_grid_dgv = new System.Windows.Forms.DataGridView();
            this.ccheck_cl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cserial_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctype_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cposition_cl = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cposition_ico_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.control_grid_dgv = new System.Windows.Forms.DataGridView();
            this.check_h = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.serial_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.position_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.communicate_pn = new System.Windows.Forms.Panel();
            this.communicate_tb = new System.Windows.Forms.TextBox();
            this.info_pn = new System.Windows.Forms.Panel();
            this.info_tb = new System.Windows.Forms.TextBox();
            this.button_fp = new System.Windows.Forms.FlowLayoutPanel();
            this.cancel_bt = new System.Windows.Forms.Button();
            this.add_bt = new System.Windows.Forms.Button();
            this.header_pn.SuspendLayout();
            this.main_pn.SuspendLayout();
            this.memo_grid_pn.SuspendLayout();
            this.position_fp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.context_grid_dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.control_grid_dgv)).BeginInit();
            this.communicate_pn.SuspendLayout();
            this.info_pn.SuspendLayout();
            this.button_fp.SuspendLayout();
            this.SuspendLayout();
            // 
            // header_pn
            // 
            this.header_pn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(46)))), ((int)(((byte)(66)))));
            this.header_pn.Controls.Add(this.header_lb);
            this.header_pn.Dock = System.Windows.Forms.DockStyle.Top;
            this.header_pn.Location = new System.Drawing.Point(0, 0);
            this.header_pn.Name = "header_pn";
            this.header_pn.Size = new System.Drawing.Size(784, 40);
            this.header_pn.TabIndex = 23;
            // 
            // header_lb
            // 
            this.header_lb.AutoSize = true;
            this.header_lb.BackColor = System.Drawing.Color.Transparent;
            this.header_lb.Font = new System.Drawing.Font("Corbel", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.header_lb.ForeColor = System.Drawing.Color.White;
            this.header_lb.Location = new System.Drawing.Point(12, 7);
            this.header_lb.Name = "header_lb";
            this.header_lb.Size = new System.Drawing.Size(93, 19);
            this.header_lb.TabIndex = 14;
            this.header_lb.Text = "Dodaj piloty";
            // 
            // main_pn
            // 
            this.main_pn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.main_pn.BackColor = System.Drawing.Color.White;
            this.main_pn.Controls.Add(this.memo_grid_pn);
            this.main_pn.Location = new System.Drawing.Point(29, 127);
            this.main_pn.Name = "main_pn";
            this.main_pn.Size = new System.Drawing.Size(726, 367);
            this.main_pn.TabIndex = 22;
            // 
            // memo_grid_pn
            // 
            this.memo_grid_pn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memo_grid_pn.Controls.Add(this.position_fp);
            this.memo_grid_pn.Controls.Add(this.context_grid_dgv);
            this.memo_grid_pn.Controls.Add(this.control_grid_dgv);
            this.memo_grid_pn.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.memo_grid_pn.Location = new System.Drawing.Point(0, 0);
            this.memo_grid_pn.Name = "memo_grid_pn";
            this.memo_grid_pn.Size = new System.Drawing.Size(726, 364);
            this.memo_grid_pn.TabIndex = 12;
            // 
            // position_fp
            // 
            this.position_fp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.position_fp.BackColor = System.Drawing.Color.White;
            this.position_fp.Controls.Add(this.left_bt);
            this.position_fp.Controls.Add(this.pos1_bt);
            this.position_fp.Controls.Add(this.pos2_bt);
            this.position_fp.Controls.Add(this.pos3_bt);
            this.position_fp.Controls.Add(this.pos4_bt);
            this.position_fp.Controls.Add(this.pos5_bt);
            this.position_fp.Controls.Add(this.pos6_bt);
            this.position_fp.Controls.Add(this.pos7_bt);
            this.position_fp.Controls.Add(this.pos8_bt);
            this.position_fp.Controls.Add(this.pos9_bt);
            this.position_fp.Controls.Add(this.pos10_bt);
            this.position_fp.Controls.Add(this.right_bt);
            this.position_fp.Location = new System.Drawing.Point(3, 136);
            this.position_fp.Name = "position_fp";
            this.position_fp.Size = new System.Drawing.Size(555, 38);
            this.position_fp.TabIndex = 315;
            this.position_fp.Visible = false;
            // 
            // left_bt
            // 
            this.left_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.left_bt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.left_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.left_bt.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.left_bt.ForeColor = System.Drawing.Color.White;
            this.left_bt.Location = new System.Drawing.Point(3, 5);
            this.left_bt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.left_bt.Name = "left_bt";
            this.left_bt.Size = new System.Drawing.Size(40, 28);
            this.left_bt.TabIndex = 314;
            this.left_bt.Text = "<<";
            this.left_bt.UseVisualStyleBackColor = false;
            this.left_bt.Click += new System.EventHandler(this.left_bt_Click);
            // 
            // pos1_bt
            // 
            this.pos1_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.pos1_bt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.pos1_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pos1_bt.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pos1_bt.ForeColor = System.Drawing.Color.White;
            this.pos1_bt.Location = new System.Drawing.Point(49, 5);
            this.pos1_bt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pos1_bt.Name = "pos1_bt";
            this.pos1_bt.Size = new System.Drawing.Size(40, 28);
            this.pos1_bt.TabIndex = 315;
            this.pos1_bt.Text = "1";
            this.pos1_bt.UseVisualStyleBackColor = false;
            this.pos1_bt.Click += new System.EventHandler(this.pos1_bt_Click);
            // 
            // pos2_bt
            // 
            this.pos2_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.pos2_bt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.pos2_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pos2_bt.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pos2_bt.ForeColor = System.Drawing.Color.White;
            this.pos2_bt.Location = new System.Drawing.Point(95, 5);
            this.pos2_bt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pos2_bt.Name = "pos2_bt";
            this.pos2_bt.Size = new System.Drawing.Size(40, 28);
            this.pos2_bt.TabIndex = 316;
            this.pos2_bt.Text = "2";
            this.pos2_bt.UseVisualStyleBackColor = false;
            this.pos2_bt.Click += new System.EventHandler(this.pos1_bt_Click);
            // 
            // pos3_bt
            // 
            this.pos3_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.pos3_bt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.pos3_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pos3_bt.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pos3_bt.ForeColor = System.Drawing.Color.White;
            this.pos3_bt.Location = new System.Drawing.Point(141, 5);
            this.pos3_bt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pos3_bt.Name = "pos3_bt";
            this.pos3_bt.Size = new System.Drawing.Size(40, 28);
            this.pos3_bt.TabIndex = 317;
            this.pos3_bt.Text = "3";
            this.pos3_bt.UseVisualStyleBackColor = false;
            this.pos3_bt.Click += new System.EventHandler(this.pos1_bt_Click);
            // 
            // pos4_bt
            // 
            this.pos4_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.pos4_bt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.pos4_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pos4_bt.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pos4_bt.ForeColor = System.Drawing.Color.White;
            this.pos4_bt.Location = new System.Drawing.Point(187, 5);
            this.pos4_bt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pos4_bt.Name = "pos4_bt";
            this.pos4_bt.Size = new System.Drawing.Size(40, 28);
            this.pos4_bt.TabIndex = 318;
            this.pos4_bt.Text = "4";
            this.pos4_bt.UseVisualStyleBackColor = false;
            this.pos4_bt.Click += new System.EventHandler(this.pos1_bt_Click);
            // 
            // pos5_bt
            // 
            this.pos5_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.pos5_bt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.pos5_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pos5_bt.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pos5_bt.ForeColor = System.Drawing.Color.White;
            this.pos5_bt.Location = new System.Drawing.Point(233, 5);
            this.pos5_bt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pos5_bt.Name = "pos5_bt";
            this.pos5_bt.Size = new System.Drawing.Size(40, 28);
            this.pos5_bt.TabIndex = 319;
            this.pos5_bt.Text = "5";
            this.pos5_bt.UseVisualStyleBackColor = false;
            this.pos5_bt.Click += new System.EventHandler(this.pos1_bt_Click);
            // 
            // pos6_bt
            // 
            this.pos6_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.pos6_bt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.pos6_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pos6_bt.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pos6_bt.ForeColor = System.Drawing.Color.White;
            this.pos6_bt.Location = new System.Drawing.Point(279, 5);
            this.pos6_bt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pos6_bt.Name = "pos6_bt";
            this.pos6_bt.Size = new System.Drawing.Size(40, 28);
            this.pos6_bt.TabIndex = 320;
            this.pos6_bt.Text = "6";
            this.pos6_bt.UseVisualStyleBackColor = false;
            this.pos6_bt.Click += new System.EventHandler(this.pos1_bt_Click);
            // 
            // pos7_bt
            // 
            this.pos7_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.pos7_bt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.pos7_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pos7_bt.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pos7_bt.ForeColor = System.Drawing.Color.White;
            this.pos7_bt.Location = new System.Drawing.Point(325, 5);
            this.pos7_bt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pos7_bt.Name = "pos7_bt";
            this.pos7_bt.Size = new System.Drawing.Size(40, 28);
            this.pos7_bt.TabIndex = 321;
            this.pos7_bt.Text = "7";
            this.pos7_bt.UseVisualStyleBackColor = false;
            this.pos7_bt.Click += new System.EventHandler(this.pos1_bt_Click);
            // 
            // pos8_bt
            // 
            this.pos8_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.pos8_bt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.pos8_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pos8_bt.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pos8_bt.ForeColor = System.Drawing.Color.White;
            this.pos8_bt.Location = new System.Drawing.Point(371, 5);
            this.pos8_bt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pos8_bt.Name = "pos8_bt";
            this.pos8_bt.Size = new System.Drawing.Size(40, 28);
            this.pos8_bt.TabIndex = 322;
            this.pos8_bt.Text = "8";
            this.pos8_bt.UseVisualStyleBackColor = false;
            this.pos8_bt.Click += new System.EventHandler(this.pos1_bt_Click);
            // 
            // pos9_bt
            // 
            this.pos9_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.pos9_bt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.pos9_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pos9_bt.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pos9_bt.ForeColor = System.Drawing.Color.White;
            this.pos9_bt.Location = new System.Drawing.Point(417, 5);
            this.pos9_bt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pos9_bt.Name = "pos9_bt";
            this.pos9_bt.Size = new System.Drawing.Size(40, 28);
            this.pos9_bt.TabIndex = 323;
            this.pos9_bt.Text = "9";
            this.pos9_bt.UseVisualStyleBackColor = false;
            this.pos9_bt.Click += new System.EventHandler(this.pos1_bt_Click);
            // 
            // pos10_bt
            // 
            this.pos10_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.pos10_bt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.pos10_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pos10_bt.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pos10_bt.ForeColor = System.Drawing.Color.White;
            this.pos10_bt.Location = new System.Drawing.Point(463, 5);
            this.pos10_bt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pos10_bt.Name = "pos10_bt";
            this.pos10_bt.Size = new System.Drawing.Size(40, 28);
            this.pos10_bt.TabIndex = 325;
            this.pos10_bt.Text = "10";
            this.pos10_bt.UseVisualStyleBackColor = false;
            this.pos10_bt.Click += new System.EventHandler(this.pos1_bt_Click);
            // 
            // right_bt
            // 
            this.right_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.right_bt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.right_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.right_bt.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.right_bt.ForeColor = System.Drawing.Color.White;
            this.right_bt.Location = new System.Drawing.Point(509, 5);
            this.right_bt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.right_bt.Name = "right_bt";
            this.right_bt.Size = new System.Drawing.Size(40, 28);
            this.right_bt.TabIndex = 324;
            this.right_bt.Text = ">>";
            this.right_bt.UseVisualStyleBackColor = false;
            this.right_bt.Click += new System.EventHandler(this.right_bt_Click);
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
            this.Column1,
            this.cposition_cl,
            this.cposition_ico_cl});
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
            this.context_grid_dgv.Size = new System.Drawing.Size(726, 334);
            this.context_grid_dgv.TabIndex = 5;
            this.context_grid_dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.context_grid_dgv_CellContentClick);
            this.context_grid_dgv.Scroll += new System.Windows.Forms.ScrollEventHandler(this.context_grid_dgv_Scroll);
            this.context_grid_dgv.Click += new System.EventHandler(this.context_grid_dgv_Click);
            // 
            // ccheck_cl
            // 
            this.ccheck_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ccheck_cl.FillWeight = 5F;
            this.ccheck_cl.HeaderText = "check all";
            this.ccheck_cl.Name = "ccheck_cl";
            this.ccheck_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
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
            this.ctype_cl.FillWeight = 30F;
            this.ctype_cl.HeaderText = "typ";
            this.ctype_cl.Name = "ctype_cl";
            this.ctype_cl.ReadOnly = true;
            this.ctype_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.FillWeight = 10F;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // cposition_cl
            // 
            this.cposition_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cposition_cl.DefaultCellStyle = dataGridViewCellStyle4;
            this.cposition_cl.FillWeight = 10F;
            this.cposition_cl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cposition_cl.HeaderText = "pozycja";
            this.cposition_cl.Name = "cposition_cl";
            this.cposition_cl.ReadOnly = true;
            this.cposition_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cposition_cl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cposition_ico_cl
            // 
            this.cposition_ico_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cposition_ico_cl.FillWeight = 10F;
            this.cposition_ico_cl.HeaderText = "";
            this.cposition_ico_cl.Name = "cposition_ico_cl";
            this.cposition_ico_cl.ReadOnly = true;
            this.cposition_ico_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // control_grid_dgv
            // 
            this.control_grid_dgv.AllowUserToAddRows = false;
            this.control_grid_dgv.AllowUserToDeleteRows = false;
            this.control_grid_dgv.BackgroundColor = System.Drawing.Color.White;
            this.control_grid_dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.control_grid_dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.control_grid_dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.control_grid_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.control_grid_dgv.ColumnHeadersHeight = 20;
            this.control_grid_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.control_grid_dgv.ColumnHeadersVisible = false;
            this.control_grid_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.check_h,
            this.serial_cl,
            this.type_cl,
            this.position_cl});
            this.control_grid_dgv.Dock = System.Windows.Forms.DockStyle.Top;
            this.control_grid_dgv.EnableHeadersVisualStyles = false;
            this.control_grid_dgv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.control_grid_dgv.Location = new System.Drawing.Point(0, 0);
            this.control_grid_dgv.Name = "control_grid_dgv";
            this.control_grid_dgv.RowHeadersVisible = false;
            this.control_grid_dgv.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.control_grid_dgv.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.control_grid_dgv.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.control_grid_dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.control_grid_dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.control_grid_dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.control_grid_dgv.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.control_grid_dgv.RowTemplate.Height = 30;
            this.control_grid_dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.control_grid_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.control_grid_dgv.Size = new System.Drawing.Size(726, 30);
            this.control_grid_dgv.TabIndex = 4;
            this.control_grid_dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.control_grid_dgv_CellContentClick);
            this.control_grid_dgv.Click += new System.EventHandler(this.control_grid_dgv_Click);
            // 
            // check_h
            // 
            this.check_h.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.check_h.FillWeight = 5F;
            this.check_h.HeaderText = "Check all";
            this.check_h.Name = "check_h";
            this.check_h.Resizable = System.Windows.Forms.DataGridViewTriState.False;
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
            this.type_cl.FillWeight = 30F;
            this.type_cl.HeaderText = "typ";
            this.type_cl.Name = "type_cl";
            this.type_cl.ReadOnly = true;
            this.type_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // position_cl
            // 
            this.position_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.position_cl.DefaultCellStyle = dataGridViewCellStyle8;
            this.position_cl.FillWeight = 30F;
            this.position_cl.HeaderText = "pozycja";
            this.position_cl.Name = "position_cl";
            this.position_cl.ReadOnly = true;
            this.position_cl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // communicate_pn
            // 
            this.communicate_pn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.communicate_pn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.communicate_pn.Controls.Add(this.communicate_tb);
            this.communicate_pn.Location = new System.Drawing.Point(1, 81);
            this.communicate_pn.Name = "communicate_pn";
            this.communicate_pn.Size = new System.Drawing.Size(783, 40);
            this.communicate_pn.TabIndex = 19;
            this.communicate_pn.Click += new System.EventHandler(this.communicate_pn_Click);
            // 
            // communicate_tb
            // 
            this.communicate_tb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.communicate_tb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.communicate_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.communicate_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.communicate_tb.ForeColor = System.Drawing.Color.White;
            this.communicate_tb.Location = new System.Drawing.Point(29, 3);
            this.communicate_tb.Multiline = true;
            this.communicate_tb.Name = "communicate_tb";
            this.communicate_tb.ReadOnly = true;
            this.communicate_tb.Size = new System.Drawing.Size(739, 34);
            this.communicate_tb.TabIndex = 13;
            this.communicate_tb.Click += new System.EventHandler(this.communicate_tb_Click);
            // 
            // info_pn
            // 
            this.info_pn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.info_pn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.info_pn.Controls.Add(this.info_tb);
            this.info_pn.Location = new System.Drawing.Point(1, 40);
            this.info_pn.Name = "info_pn";
            this.info_pn.Size = new System.Drawing.Size(783, 40);
            this.info_pn.TabIndex = 18;
            // 
            // info_tb
            // 
            this.info_tb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.info_tb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.info_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.info_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.info_tb.ForeColor = System.Drawing.Color.White;
            this.info_tb.Location = new System.Drawing.Point(29, 9);
            this.info_tb.Multiline = true;
            this.info_tb.Name = "info_tb";
            this.info_tb.ReadOnly = true;
            this.info_tb.Size = new System.Drawing.Size(739, 23);
            this.info_tb.TabIndex = 13;
            this.info_tb.Text = "Plik:";
            // 
            // button_fp
            // 
            this.button_fp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_fp.BackColor = System.Drawing.Color.White;
            this.button_fp.Controls.Add(this.cancel_bt);
            this.button_fp.Controls.Add(this.add_bt);
            this.button_fp.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.button_fp.Location = new System.Drawing.Point(1, 497);
            this.button_fp.Name = "button_fp";
            this.button_fp.Size = new System.Drawing.Size(783, 49);
            this.button_fp.TabIndex = 21;
            // 
            // cancel_bt
            // 
            this.cancel_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.cancel_bt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_bt.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.cancel_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancel_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cancel_bt.ForeColor = System.Drawing.Color.White;
            this.cancel_bt.Location = new System.Drawing.Point(671, 10);
            this.cancel_bt.Margin = new System.Windows.Forms.Padding(3, 10, 15, 3);
            this.cancel_bt.Name = "cancel_bt";
            this.cancel_bt.Size = new System.Drawing.Size(97, 28);
            this.cancel_bt.TabIndex = 313;
            this.cancel_bt.Text = "Anuluj";
            this.cancel_bt.UseVisualStyleBackColor = false;
            this.cancel_bt.Click += new System.EventHandler(this.cancel_bt_Click);
            // 
            // add_bt
            // 
            this.add_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.add_bt.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.add_bt.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.add_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.add_bt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.add_bt.ForeColor = System.Drawing.Color.White;
            this.add_bt.Location = new System.Drawing.Point(568, 10);
            this.add_bt.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.add_bt.Name = "add_bt";
            this.add_bt.Size = new System.Drawing.Size(97, 28);
            this.add_bt.TabIndex = 312;
            this.add_bt.Text = "Dodaj";
            this.add_bt.UseVisualStyleBackColor = false;
            this.add_bt.Click += new System.EventHandler(this.add_bt_Click);
            // 
            // Add_Controllers_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.communicate_pn);
            this.Controls.Add(this.header_pn);
            this.Controls.Add(this.info_pn);
            this.Controls.Add(this.main_pn);
            this.Controls.Add(this.button_fp);
            this.Name = "Add_Controllers_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Memo Manager";
            this.header_pn.ResumeLayout(false);
            this.header_pn.PerformLayout();
            this.main_pn.ResumeLayout(false);
            this.memo_grid_pn.ResumeLayout(false);
            this.position_fp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.context_grid_dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.control_grid_dgv)).EndInit();
            this.communicate_pn.ResumeLayout(false);
            this.communicate_pn.PerformLayout();
            this.info_pn.ResumeLayout(false);
            this.info_pn.PerformLayout();
            this.button_fp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel header_pn;
        private System.Windows.Forms.Label header_lb;
        private System.Windows.Forms.Panel main_pn;
        private System.Windows.Forms.Panel info_pn;
        private System.Windows.Forms.TextBox info_tb;
        private System.Windows.Forms.Panel memo_grid_pn;
        private System.Windows.Forms.DataGridView context_grid_dgv;
        private System.Windows.Forms.DataGridView control_grid_dgv;
        private System.Windows.Forms.FlowLayoutPanel button_fp;
        private System.Windows.Forms.Button cancel_bt;
        private System.Windows.Forms.Button add_bt;
        private System.Windows.Forms.FlowLayoutPanel position_fp;
        private System.Windows.Forms.Button left_bt;
        private System.Windows.Forms.Button pos1_bt;
        private System.Windows.Forms.Button pos2_bt;
        private System.Windows.Forms.Button pos3_bt;
        private System.Windows.Forms.Button pos4_bt;
        private System.Windows.Forms.Button pos5_bt;
        private System.Windows.Forms.Button pos6_bt;
        private System.Windows.Forms.Button pos7_bt;
        private System.Windows.Forms.Button pos8_bt;
        private System.Windows.Forms.Button pos9_bt;
        private System.Windows.Forms.Button pos10_bt;
        private System.Windows.Forms.Button right_bt;
        private System.Windows.Forms.Panel communicate_pn;
        private System.Windows.Forms.TextBox communicate_tb;
        private System.Windows.Forms.DataGridViewCheckBoxColumn check_h;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn type_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn position_cl;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ccheck_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn cserial_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctype_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewButtonColumn cposition_cl;
        private System.Windows.Forms.DataGridViewTextBoxColumn cposition_ico_cl;
    }
}
