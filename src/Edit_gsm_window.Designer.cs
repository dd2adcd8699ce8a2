namespace memo_plus {
    partial class Edit_gsm_window {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Abonenci = new System.Windows.Forms.TabPage();
            this.adminFilterCHB = new System.Windows.Forms.CheckBox();
            this.abonentsGridView = new System.Windows.Forms.DataGridView();
            this.aCheckColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.aLpColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aPhoneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aDescryptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchButton = new System.Windows.Forms.Button();
            this.manufacturerPanel = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.importFromCsvBt = new System.Windows.Forms.Button();
            this.importFromRrfBt = new System.Windows.Forms.Button();
            this.addSubscriberBt = new System.Windows.Forms.Button();
            this.editSubscriberBt = new System.Windows.Forms.Button();
            this.removeSusbcriberBt = new System.Windows.Forms.Button();
            this.saveBt = new System.Windows.Forms.Button();
            this.subscribersHeaderDgv = new System.Windows.Forms.DataGridView();
            this.c1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exportSubscribersBt = new System.Windows.Forms.Button();
            this.searchBox = new System.Windows.Forms.TextBox();
            this.Ustawienia = new System.Windows.Forms.TabPage();
            this.manufacturerPanel2 = new System.Windows.Forms.Panel();
            this.save2Bt = new System.Windows.Forms.Button();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.firmwareLabel = new System.Windows.Forms.Label();
            this.firmwareBox = new System.Windows.Forms.Label();
            this.settingsGlobalGroup = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.guestSmsCtrlLb = new System.Windows.Forms.Label();
            this.guestSmsOut1ControlBox = new System.Windows.Forms.CheckBox();
            this.guestSmsOut2ControlBox = new System.Windows.Forms.CheckBox();
            this.guestSmsOut3ControlBox = new System.Windows.Forms.CheckBox();
            this.guestSmsOut4ControlBox = new System.Windows.Forms.CheckBox();
            this.guestSmsControlWithPasswordBox = new System.Windows.Forms.CheckBox();
            this.smsPasswordBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.guestClipCtrlLb = new System.Windows.Forms.Label();
            this.guestClipOut1ControlBox = new System.Windows.Forms.CheckBox();
            this.guestClipOut2ControlBox = new System.Windows.Forms.CheckBox();
            this.guestClipOut3ControlBox = new System.Windows.Forms.CheckBox();
            this.guestClipOut4ControlBox = new System.Windows.Forms.CheckBox();
            this.guestClipControlWithPasswordBox = new System.Windows.Forms.CheckBox();
            this.clipPasswordBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.addedInformationBox = new System.Windows.Forms.CheckBox();
            this.messageLangLb = new System.Windows.Forms.Label();
            this.langBox = new System.Windows.Forms.ComboBox();
            this.silentModeChk = new System.Windows.Forms.CheckBox();
            this.sendStatusWhenControlledBox = new System.Windows.Forms.CheckBox();
            this.confirmControlSmsBox = new System.Windows.Forms.CheckBox();
            this.settingsOutputGroup = new System.Windows.Forms.GroupBox();
            this.outTimeLb = new System.Windows.Forms.Label();
            this.out2TimeBox = new System.Windows.Forms.NumericUpDown();
            this.out1TimeBox = new System.Windows.Forms.NumericUpDown();
            this.out4ActiveBox = new System.Windows.Forms.CheckBox();
            this.out3ActiveBox = new System.Windows.Forms.CheckBox();
            this.out2ActiveBox = new System.Windows.Forms.CheckBox();
            this.out1ActiveBox = new System.Windows.Forms.CheckBox();
            this.out4NameBox = new System.Windows.Forms.TextBox();
            this.out3NameBox = new System.Windows.Forms.TextBox();
            this.out2NameBox = new System.Windows.Forms.TextBox();
            this.out1NameBox = new System.Windows.Forms.TextBox();
            this.outNameLb = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.settingsInputGroup = new System.Windows.Forms.GroupBox();
            this.inTypeLb = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.in3NcBox = new System.Windows.Forms.RadioButton();
            this.in3NoBox = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.in2NcBox = new System.Windows.Forms.RadioButton();
            this.in2NoBox = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.in1NcBox = new System.Windows.Forms.RadioButton();
            this.in1NoBox = new System.Windows.Forms.RadioButton();
            this.in3InactiveMessageBox = new System.Windows.Forms.TextBox();
            this.in2InactiveMessageBox = new System.Windows.Forms.TextBox();
            this.in1InactiveMessageBox = new System.Windows.Forms.TextBox();
            this.in3ActiveMessageBox = new System.Windows.Forms.TextBox();
            this.in2ActiveMessageBox = new System.Windows.Forms.TextBox();
            this.in1ActiveMessageBox = new System.Windows.Forms.TextBox();
            this.in3NameBox = new System.Windows.Forms.TextBox();
            this.in2NameBox = new System.Windows.Forms.TextBox();
            this.in1NameBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.inactSmsMessageLb = new System.Windows.Forms.Label();
            this.actSmsMessageLb = new System.Windows.Forms.Label();
            this.inNameLb = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.Abonenci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.abonentsGridView)).BeginInit();
            this.manufacturerPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subscribersHeaderDgv)).BeginInit();
            this.Ustawienia.SuspendLayout();
            this.manufacturerPanel2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.settingsGlobalGroup.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.settingsOutputGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.out2TimeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.out1TimeBox)).BeginInit();
            this.settingsInputGroup.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.Abonenci);
            this.tabControl1.Controls.Add(this.Ustawienia);
            this.tabControl1.Font = new System.Drawing.Font("Corbel", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabControl1.ItemSize = new System.Drawing.Size(170, 40);
            this.tabControl1.Location = new System.Drawing.Point(0, 88);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(884, 640);
            this.tabControl1.TabIndex = 1;
            // 
            // Abonenci
            // 
            this.Abonenci.AutoScroll = true;
            this.Abonenci.BackColor = System.Drawing.Color.White;
            this.Abonenci.Controls.Add(this.adminFilterCHB);
            this.Abonenci.Controls.Add(this.abonentsGridView);
            this.Abonenci.Controls.Add(this.searchButton);
            this.Abonenci.Controls.Add(this.manufacturerPanel);
            this.Abonenci.Controls.Add(this.subscribersHeaderDgv);
            this.Abonenci.Controls.Add(this.exportSubscribersBt);
            this.Abonenci.Controls.Add(this.searchBox);
            this.Abonenci.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Abonenci.Location = new System.Drawing.Point(4, 44);
            this.Abonenci.Name = "Abonenci";
            this.Abonenci.Padding = new System.Windows.Forms.Padding(3);
            this.Abonenci.Size = new System.Drawing.Size(876, 592);
            this.Abonenci.TabIndex = 1;
            this.Abonenci.Text = "   Abonenci   ";
            // 
            // adminFilterCHB
            // 
            this.adminFilterCHB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.adminFilterCHB.AutoSize = true;
            this.adminFilterCHB.Location = new System.Drawing.Point(500, 77);
            this.adminFilterCHB.Name = "adminFilterCHB";
            this.adminFilterCHB.Size = new System.Drawing.Size(126, 17);
            this.adminFilterCHB.TabIndex = 52;
            this.adminFilterCHB.Text = "Pokaż tylko adminów";
            this.adminFilterCHB.UseVisualStyleBackColor = true;
            this.adminFilterCHB.CheckedChanged += new System.EventHandler(this.adminFilterCHB_CheckedChanged);
            // 
            // abonentsGridView
            // 
            this.abonentsGridView.AllowUserToAddRows = false;
            this.abonentsGridView.AllowUserToDeleteRows = false;
            this.abonentsGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.abonentsGridView.BackgroundColor = System.Drawing.Color.White;
            this.abonentsGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.abonentsGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.abonentsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.abonentsGridView.ColumnHeadersVisible = false;
            this.abonentsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.aCheckColumn,
            this.aLpColumn,
            this.aPhoneColumn,
            this.aDescryptionColumn});
            this.abonentsGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.abonentsGridView.EnableHeadersVisualStyles = false;
            this.abonentsGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.abonentsGridView.Location = new System.Drawing.Point(13, 154);
            this.abonentsGridView.MultiSelect = false;
            this.abonentsGridView.Name = "abonentsGridView";
            this.abonentsGridView.ReadOnly = true;
            this.abonentsGridView.RowHeadersVisible = false;
            this.abonentsGridView.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.abonentsGridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.abonentsGridView.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.abonentsGridView.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightBlue;
            this.abonentsGridView.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.abonentsGridView.RowTemplate.Height = 35;
            this.abonentsGridView.RowTemplate.ReadOnly = true;
            this.abonentsGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.abonentsGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.abonentsGridView.Size = new System.Drawing.Size(850, 360);
            this.abonentsGridView.TabIndex = 4;
            this.abonentsGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.abonentsGridView_CellClick);
            // 
            // aCheckColumn
            // 
            this.aCheckColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.aCheckColumn.FillWeight = 10F;
            this.aCheckColumn.HeaderText = "";
            this.aCheckColumn.Name = "aCheckColumn";
            this.aCheckColumn.ReadOnly = true;
            this.aCheckColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // aLpColumn
            // 
            this.aLpColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.aLpColumn.FillWeight = 15F;
            this.aLpColumn.HeaderText = "Lp";
            this.aLpColumn.Name = "aLpColumn";
            this.aLpColumn.ReadOnly = true;
            this.aLpColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // aPhoneColumn
            // 
            this.aPhoneColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.aPhoneColumn.FillWeight = 30F;
            this.aPhoneColumn.HeaderText = "Numer telefonu";
            this.aPhoneColumn.Name = "aPhoneColumn";
            this.aPhoneColumn.ReadOnly = true;
            this.aPhoneColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // aDescryptionColumn
            // 
            this.aDescryptionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.aDescryptionColumn.FillWeight = 45F;
            this.aDescryptionColumn.HeaderText = "Opis";
            this.aDescryptionColumn.Name = "aDescryptionColumn";
            this.aDescryptionColumn.ReadOnly = true;
            this.aDescryptionColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // searchButton
            // 
            this.searchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchButton.BackgroundImage = global::memo_plus.Properties.Resources.search_32;
            this.searchButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.searchButton.Location = new System.Drawing.Point(840, 73);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(23, 23);
            this.searchButton.TabIndex = 51;
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // manufacturerPanel
            // 
            this.manufacturerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.manufacturerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.manufacturerPanel.Controls.Add(this.flowLayoutPanel1);
            this.manufacturerPanel.Controls.Add(this.saveBt);
            this.manufacturerPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.manufacturerPanel.Location = new System.Drawing.Point(0, 0);
            this.manufacturerPanel.Name = "manufacturerPanel";
            this.manufacturerPanel.Size = new System.Drawing.Size(876, 40);
            this.manufacturerPanel.TabIndex = 10;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.importFromCsvBt);
            this.flowLayoutPanel1.Controls.Add(this.importFromRrfBt);
            this.flowLayoutPanel1.Controls.Add(this.addSubscriberBt);
            this.flowLayoutPanel1.Controls.Add(this.editSubscriberBt);
            this.flowLayoutPanel1.Controls.Add(this.removeSusbcriberBt);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(750, 34);
            this.flowLayoutPanel1.TabIndex = 52;
            // 
            // importFromCsvBt
            // 
            this.importFromCsvBt.AutoSize = true;
            this.importFromCsvBt.BackColor = System.Drawing.Color.White;
            this.importFromCsvBt.FlatAppearance.BorderSize = 0;
            this.importFromCsvBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.importFromCsvBt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.importFromCsvBt.Location = new System.Drawing.Point(13, 8);
            this.importFromCsvBt.Name = "importFromCsvBt";
            this.importFromCsvBt.Size = new System.Drawing.Size(167, 23);
            this.importFromCsvBt.TabIndex = 2;
            this.importFromCsvBt.Text = "Importuj abonentów z pliku CSV";
            this.importFromCsvBt.UseVisualStyleBackColor = false;
            this.importFromCsvBt.Click += new System.EventHandler(this.importFromCsvBt_Click);
            // 
            // importFromRrfBt
            // 
            this.importFromRrfBt.AutoSize = true;
            this.importFromRrfBt.BackColor = System.Drawing.Color.White;
            this.importFromRrfBt.FlatAppearance.BorderSize = 0;
            this.importFromRrfBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.importFromRrfBt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.importFromRrfBt.Location = new System.Drawing.Point(186, 8);
            this.importFromRrfBt.Name = "importFromRrfBt";
            this.importFromRrfBt.Size = new System.Drawing.Size(168, 23);
            this.importFromRrfBt.TabIndex = 7;
            this.importFromRrfBt.Text = "Importuj abonentów z pliku RRF";
            this.importFromRrfBt.UseVisualStyleBackColor = false;
            this.importFromRrfBt.Click += new System.EventHandler(this.importFromRrfBt_Click);
            // 
            // addSubscriberBt
            // 
            this.addSubscriberBt.AutoSize = true;
            this.addSubscriberBt.BackColor = System.Drawing.Color.White;
            this.addSubscriberBt.FlatAppearance.BorderSize = 0;
            this.addSubscriberBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addSubscriberBt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addSubscriberBt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.addSubscriberBt.Location = new System.Drawing.Point(360, 8);
            this.addSubscriberBt.Name = "addSubscriberBt";
            this.addSubscriberBt.Size = new System.Drawing.Size(93, 23);
            this.addSubscriberBt.TabIndex = 5;
            this.addSubscriberBt.Text = "Dodaj abonenta";
            this.addSubscriberBt.UseVisualStyleBackColor = false;
            this.addSubscriberBt.Click += new System.EventHandler(this.addSubscriberBt_Click);
            // 
            // editSubscriberBt
            // 
            this.editSubscriberBt.AutoSize = true;
            this.editSubscriberBt.BackColor = System.Drawing.Color.White;
            this.editSubscriberBt.FlatAppearance.BorderSize = 0;
            this.editSubscriberBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.editSubscriberBt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.editSubscriberBt.Location = new System.Drawing.Point(459, 8);
            this.editSubscriberBt.Name = "editSubscriberBt";
            this.editSubscriberBt.Size = new System.Drawing.Size(94, 23);
            this.editSubscriberBt.TabIndex = 6;
            this.editSubscriberBt.Text = "Edytuj abonenta";
            this.editSubscriberBt.UseVisualStyleBackColor = false;
            this.editSubscriberBt.Click += new System.EventHandler(this.editSubscriberBt_Click);
            // 
            // removeSusbcriberBt
            // 
            this.removeSusbcriberBt.AutoSize = true;
            this.removeSusbcriberBt.BackColor = System.Drawing.Color.White;
            this.removeSusbcriberBt.FlatAppearance.BorderSize = 0;
            this.removeSusbcriberBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.removeSusbcriberBt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.removeSusbcriberBt.Location = new System.Drawing.Point(559, 8);
            this.removeSusbcriberBt.Name = "removeSusbcriberBt";
            this.removeSusbcriberBt.Size = new System.Drawing.Size(90, 23);
            this.removeSusbcriberBt.TabIndex = 4;
            this.removeSusbcriberBt.Text = "Usuń abonenta";
            this.removeSusbcriberBt.UseVisualStyleBackColor = false;
            this.removeSusbcriberBt.Click += new System.EventHandler(this.removeSusbcriberBt_Click);
            // 
            // saveBt
            // 
            this.saveBt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveBt.BackColor = System.Drawing.Color.White;
            this.saveBt.FlatAppearance.BorderSize = 0;
            this.saveBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveBt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.saveBt.Location = new System.Drawing.Point(756, 8);
            this.saveBt.Name = "saveBt";
            this.saveBt.Size = new System.Drawing.Size(93, 23);
            this.saveBt.TabIndex = 3;
            this.saveBt.Text = "Zapisz plik";
            this.saveBt.UseVisualStyleBackColor = false;
            this.saveBt.Click += new System.EventHandler(this.saveBt_Click);
            // 
            // subscribersHeaderDgv
            // 
            this.subscribersHeaderDgv.AllowUserToAddRows = false;
            this.subscribersHeaderDgv.AllowUserToDeleteRows = false;
            this.subscribersHeaderDgv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.subscribersHeaderDgv.BackgroundColor = System.Drawing.Color.White;
            this.subscribersHeaderDgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.subscribersHeaderDgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.subscribersHeaderDgv.ColumnHeadersHeight = 30;
            this.subscribersHeaderDgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.subscribersHeaderDgv.ColumnHeadersVisible = false;
            this.subscribersHeaderDgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c1,
            this.c2,
            this.c3,
            this.c4});
            this.subscribersHeaderDgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.subscribersHeaderDgv.EnableHeadersVisualStyles = false;
            this.subscribersHeaderDgv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.subscribersHeaderDgv.Location = new System.Drawing.Point(13, 123);
            this.subscribersHeaderDgv.Name = "subscribersHeaderDgv";
            this.subscribersHeaderDgv.ReadOnly = true;
            this.subscribersHeaderDgv.RowHeadersVisible = false;
            this.subscribersHeaderDgv.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.subscribersHeaderDgv.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.subscribersHeaderDgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.subscribersHeaderDgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.subscribersHeaderDgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.subscribersHeaderDgv.RowTemplate.Height = 30;
            this.subscribersHeaderDgv.RowTemplate.ReadOnly = true;
            this.subscribersHeaderDgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.subscribersHeaderDgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.subscribersHeaderDgv.Size = new System.Drawing.Size(850, 35);
            this.subscribersHeaderDgv.TabIndex = 9;
            this.subscribersHeaderDgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.subscribersHeaderDgv_CellClick);
            // 
            // c1
            // 
            this.c1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.c1.FillWeight = 10F;
            this.c1.HeaderText = "Column1";
            this.c1.Name = "c1";
            this.c1.ReadOnly = true;
            // 
            // c2
            // 
            this.c2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.c2.FillWeight = 15F;
            this.c2.HeaderText = "Column2";
            this.c2.Name = "c2";
            this.c2.ReadOnly = true;
            // 
            // c3
            // 
            this.c3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.c3.FillWeight = 35F;
            this.c3.HeaderText = "Column3";
            this.c3.Name = "c3";
            this.c3.ReadOnly = true;
            // 
            // c4
            // 
            this.c4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.c4.FillWeight = 45F;
            this.c4.HeaderText = "Column4";
            this.c4.Name = "c4";
            this.c4.ReadOnly = true;
            // 
            // exportSubscribersBt
            // 
            this.exportSubscribersBt.AutoSize = true;
            this.exportSubscribersBt.BackColor = System.Drawing.Color.White;
            this.exportSubscribersBt.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.exportSubscribersBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exportSubscribersBt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.exportSubscribersBt.Location = new System.Drawing.Point(13, 71);
            this.exportSubscribersBt.Name = "exportSubscribersBt";
            this.exportSubscribersBt.Size = new System.Drawing.Size(119, 25);
            this.exportSubscribersBt.TabIndex = 8;
            this.exportSubscribersBt.Text = "Eksportuj abonentów";
            this.exportSubscribersBt.UseVisualStyleBackColor = false;
            this.exportSubscribersBt.Click += new System.EventHandler(this.exportSubscribersBt_Click);
            // 
            // searchBox
            // 
            this.searchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.searchBox.Location = new System.Drawing.Point(632, 75);
            this.searchBox.Name = "searchBox";
            this.searchBox.Size = new System.Drawing.Size(202, 20);
            this.searchBox.TabIndex = 8;
            this.searchBox.TextChanged += new System.EventHandler(this.searchBox_TextChanged);
            this.searchBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.searchBox_KeyUp);
            // 
            // Ustawienia
            // 
            this.Ustawienia.AutoScroll = true;
            this.Ustawienia.BackColor = System.Drawing.Color.White;
            this.Ustawienia.Controls.Add(this.manufacturerPanel2);
            this.Ustawienia.Controls.Add(this.settingsGlobalGroup);
            this.Ustawienia.Controls.Add(this.settingsOutputGroup);
            this.Ustawienia.Controls.Add(this.settingsInputGroup);
            this.Ustawienia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Ustawienia.Location = new System.Drawing.Point(4, 44);
            this.Ustawienia.Name = "Ustawienia";
            this.Ustawienia.Padding = new System.Windows.Forms.Padding(3);
            this.Ustawienia.Size = new System.Drawing.Size(876, 592);
            this.Ustawienia.TabIndex = 0;
            this.Ustawienia.Text = "   Ustawienia odbiornika   ";
            // 
            // manufacturerPanel2
            // 
            this.manufacturerPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.manufacturerPanel2.BackColor = System.Drawing.Color.SteelBlue;
            this.manufacturerPanel2.Controls.Add(this.save2Bt);
            this.manufacturerPanel2.Controls.Add(this.flowLayoutPanel2);
            this.manufacturerPanel2.Location = new System.Drawing.Point(0, 0);
            this.manufacturerPanel2.Name = "manufacturerPanel2";
            this.manufacturerPanel2.Size = new System.Drawing.Size(842, 40);
            this.manufacturerPanel2.TabIndex = 32;
            // 
            // save2Bt
            // 
            this.save2Bt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.save2Bt.BackColor = System.Drawing.Color.White;
            this.save2Bt.FlatAppearance.BorderSize = 0;
            this.save2Bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.save2Bt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.save2Bt.Location = new System.Drawing.Point(722, 8);
            this.save2Bt.Name = "save2Bt";
            this.save2Bt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.save2Bt.Size = new System.Drawing.Size(93, 23);
            this.save2Bt.TabIndex = 4;
            this.save2Bt.Text = "Zapisz plik";
            this.save2Bt.UseVisualStyleBackColor = false;
            this.save2Bt.Click += new System.EventHandler(this.saveBt_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.Controls.Add(this.firmwareLabel);
            this.flowLayoutPanel2.Controls.Add(this.firmwareBox);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(16, 10);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(635, 21);
            this.flowLayoutPanel2.TabIndex = 54;
            // 
            // firmwareLabel
            // 
            this.firmwareLabel.AutoSize = true;
            this.firmwareLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firmwareLabel.ForeColor = System.Drawing.Color.White;
            this.firmwareLabel.Location = new System.Drawing.Point(3, 0);
            this.firmwareLabel.Name = "firmwareLabel";
            this.firmwareLabel.Size = new System.Drawing.Size(99, 16);
            this.firmwareLabel.TabIndex = 49;
            this.firmwareLabel.Text = "Wesja firmware";
            // 
            // firmwareBox
            // 
            this.firmwareBox.AutoSize = true;
            this.firmwareBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firmwareBox.ForeColor = System.Drawing.Color.White;
            this.firmwareBox.Location = new System.Drawing.Point(105, 0);
            this.firmwareBox.Margin = new System.Windows.Forms.Padding(0);
            this.firmwareBox.Name = "firmwareBox";
            this.firmwareBox.Size = new System.Drawing.Size(14, 16);
            this.firmwareBox.TabIndex = 50;
            this.firmwareBox.Text = "7";
            // 
            // settingsGlobalGroup
            // 
            this.settingsGlobalGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.settingsGlobalGroup.Controls.Add(this.groupBox3);
            this.settingsGlobalGroup.Controls.Add(this.groupBox2);
            this.settingsGlobalGroup.Controls.Add(this.groupBox1);
            this.settingsGlobalGroup.Controls.Add(this.silentModeChk);
            this.settingsGlobalGroup.Controls.Add(this.sendStatusWhenControlledBox);
            this.settingsGlobalGroup.Controls.Add(this.confirmControlSmsBox);
            this.settingsGlobalGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.settingsGlobalGroup.Location = new System.Drawing.Point(3, 397);
            this.settingsGlobalGroup.Name = "settingsGlobalGroup";
            this.settingsGlobalGroup.Size = new System.Drawing.Size(828, 294);
            this.settingsGlobalGroup.TabIndex = 31;
            this.settingsGlobalGroup.TabStop = false;
            this.settingsGlobalGroup.Text = "Globalne";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.guestSmsCtrlLb);
            this.groupBox3.Controls.Add(this.guestSmsOut1ControlBox);
            this.groupBox3.Controls.Add(this.guestSmsOut2ControlBox);
            this.groupBox3.Controls.Add(this.guestSmsOut3ControlBox);
            this.groupBox3.Controls.Add(this.guestSmsOut4ControlBox);
            this.groupBox3.Controls.Add(this.guestSmsControlWithPasswordBox);
            this.groupBox3.Controls.Add(this.smsPasswordBox);
            this.groupBox3.Location = new System.Drawing.Point(19, 231);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(792, 43);
            this.groupBox3.TabIndex = 53;
            this.groupBox3.TabStop = false;
            // 
            // guestSmsCtrlLb
            // 
            this.guestSmsCtrlLb.AutoSize = true;
            this.guestSmsCtrlLb.Location = new System.Drawing.Point(6, 16);
            this.guestSmsCtrlLb.Name = "guestSmsCtrlLb";
            this.guestSmsCtrlLb.Size = new System.Drawing.Size(197, 13);
            this.guestSmsCtrlLb.TabIndex = 38;
            this.guestSmsCtrlLb.Text = "Gość steruje za pomocą SMS wyjściami:";
            // 
            // guestSmsOut1ControlBox
            // 
            this.guestSmsOut1ControlBox.AutoSize = true;
            this.guestSmsOut1ControlBox.Location = new System.Drawing.Point(213, 15);
            this.guestSmsOut1ControlBox.Name = "guestSmsOut1ControlBox";
            this.guestSmsOut1ControlBox.Size = new System.Drawing.Size(58, 17);
            this.guestSmsOut1ControlBox.TabIndex = 41;
            this.guestSmsOut1ControlBox.Text = "OUT 1";
            this.guestSmsOut1ControlBox.UseVisualStyleBackColor = true;
            this.guestSmsOut1ControlBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // guestSmsOut2ControlBox
            // 
            this.guestSmsOut2ControlBox.AutoSize = true;
            this.guestSmsOut2ControlBox.Location = new System.Drawing.Point(277, 15);
            this.guestSmsOut2ControlBox.Name = "guestSmsOut2ControlBox";
            this.guestSmsOut2ControlBox.Size = new System.Drawing.Size(58, 17);
            this.guestSmsOut2ControlBox.TabIndex = 42;
            this.guestSmsOut2ControlBox.Text = "OUT 2";
            this.guestSmsOut2ControlBox.UseVisualStyleBackColor = true;
            this.guestSmsOut2ControlBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // guestSmsOut3ControlBox
            // 
            this.guestSmsOut3ControlBox.AutoSize = true;
            this.guestSmsOut3ControlBox.Location = new System.Drawing.Point(341, 15);
            this.guestSmsOut3ControlBox.Name = "guestSmsOut3ControlBox";
            this.guestSmsOut3ControlBox.Size = new System.Drawing.Size(58, 17);
            this.guestSmsOut3ControlBox.TabIndex = 43;
            this.guestSmsOut3ControlBox.Text = "OUT 3";
            this.guestSmsOut3ControlBox.UseVisualStyleBackColor = true;
            this.guestSmsOut3ControlBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // guestSmsOut4ControlBox
            // 
            this.guestSmsOut4ControlBox.AutoSize = true;
            this.guestSmsOut4ControlBox.Location = new System.Drawing.Point(405, 15);
            this.guestSmsOut4ControlBox.Name = "guestSmsOut4ControlBox";
            this.guestSmsOut4ControlBox.Size = new System.Drawing.Size(58, 17);
            this.guestSmsOut4ControlBox.TabIndex = 44;
            this.guestSmsOut4ControlBox.Text = "OUT 4";
            this.guestSmsOut4ControlBox.UseVisualStyleBackColor = true;
            this.guestSmsOut4ControlBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // guestSmsControlWithPasswordBox
            // 
            this.guestSmsControlWithPasswordBox.AutoSize = true;
            this.guestSmsControlWithPasswordBox.Location = new System.Drawing.Point(494, 15);
            this.guestSmsControlWithPasswordBox.Name = "guestSmsControlWithPasswordBox";
            this.guestSmsControlWithPasswordBox.Size = new System.Drawing.Size(72, 17);
            this.guestSmsControlWithPasswordBox.TabIndex = 45;
            this.guestSmsControlWithPasswordBox.Text = "z hasłem:";
            this.guestSmsControlWithPasswordBox.UseVisualStyleBackColor = true;
            this.guestSmsControlWithPasswordBox.CheckedChanged += new System.EventHandler(this.guestSmsControlWithPasswordBox_CheckedChanged);
            // 
            // smsPasswordBox
            // 
            this.smsPasswordBox.Enabled = false;
            this.smsPasswordBox.Location = new System.Drawing.Point(627, 13);
            this.smsPasswordBox.MaxLength = 16;
            this.smsPasswordBox.Name = "smsPasswordBox";
            this.smsPasswordBox.Size = new System.Drawing.Size(136, 20);
            this.smsPasswordBox.TabIndex = 46;
            this.smsPasswordBox.TextChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.guestClipCtrlLb);
            this.groupBox2.Controls.Add(this.guestClipOut1ControlBox);
            this.groupBox2.Controls.Add(this.guestClipOut2ControlBox);
            this.groupBox2.Controls.Add(this.guestClipOut3ControlBox);
            this.groupBox2.Controls.Add(this.guestClipOut4ControlBox);
            this.groupBox2.Controls.Add(this.guestClipControlWithPasswordBox);
            this.groupBox2.Controls.Add(this.clipPasswordBox);
            this.groupBox2.Location = new System.Drawing.Point(19, 182);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(792, 43);
            this.groupBox2.TabIndex = 52;
            this.groupBox2.TabStop = false;
            // 
            // guestClipCtrlLb
            // 
            this.guestClipCtrlLb.AutoSize = true;
            this.guestClipCtrlLb.Location = new System.Drawing.Point(6, 16);
            this.guestClipCtrlLb.Name = "guestClipCtrlLb";
            this.guestClipCtrlLb.Size = new System.Drawing.Size(190, 13);
            this.guestClipCtrlLb.TabIndex = 31;
            this.guestClipCtrlLb.Text = "Gość steruje za pomocą klip wyjściami:";
            // 
            // guestClipOut1ControlBox
            // 
            this.guestClipOut1ControlBox.AutoSize = true;
            this.guestClipOut1ControlBox.Location = new System.Drawing.Point(213, 15);
            this.guestClipOut1ControlBox.Name = "guestClipOut1ControlBox";
            this.guestClipOut1ControlBox.Size = new System.Drawing.Size(58, 17);
            this.guestClipOut1ControlBox.TabIndex = 35;
            this.guestClipOut1ControlBox.Text = "OUT 1";
            this.guestClipOut1ControlBox.UseVisualStyleBackColor = true;
            this.guestClipOut1ControlBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // guestClipOut2ControlBox
            // 
            this.guestClipOut2ControlBox.AutoSize = true;
            this.guestClipOut2ControlBox.Location = new System.Drawing.Point(277, 15);
            this.guestClipOut2ControlBox.Name = "guestClipOut2ControlBox";
            this.guestClipOut2ControlBox.Size = new System.Drawing.Size(58, 17);
            this.guestClipOut2ControlBox.TabIndex = 36;
            this.guestClipOut2ControlBox.Text = "OUT 2";
            this.guestClipOut2ControlBox.UseVisualStyleBackColor = true;
            this.guestClipOut2ControlBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // guestClipOut3ControlBox
            // 
            this.guestClipOut3ControlBox.AutoSize = true;
            this.guestClipOut3ControlBox.Location = new System.Drawing.Point(341, 15);
            this.guestClipOut3ControlBox.Name = "guestClipOut3ControlBox";
            this.guestClipOut3ControlBox.Size = new System.Drawing.Size(58, 17);
            this.guestClipOut3ControlBox.TabIndex = 37;
            this.guestClipOut3ControlBox.Text = "OUT 3";
            this.guestClipOut3ControlBox.UseVisualStyleBackColor = true;
            this.guestClipOut3ControlBox.CheckedChanged += new System.EventHandler(this.guestClipOut3ControlBox_CheckedChanged);
            // 
            // guestClipOut4ControlBox
            // 
            this.guestClipOut4ControlBox.AutoSize = true;
            this.guestClipOut4ControlBox.Location = new System.Drawing.Point(405, 15);
            this.guestClipOut4ControlBox.Name = "guestClipOut4ControlBox";
            this.guestClipOut4ControlBox.Size = new System.Drawing.Size(58, 17);
            this.guestClipOut4ControlBox.TabIndex = 38;
            this.guestClipOut4ControlBox.Text = "OUT 4";
            this.guestClipOut4ControlBox.UseVisualStyleBackColor = true;
            this.guestClipOut4ControlBox.CheckedChanged += new System.EventHandler(this.guestClipOut4ControlBox_CheckedChanged);
            // 
            // guestClipControlWithPasswordBox
            // 
            this.guestClipControlWithPasswordBox.AutoSize = true;
            this.guestClipControlWithPasswordBox.Location = new System.Drawing.Point(494, 15);
            this.guestClipControlWithPasswordBox.Name = "guestClipControlWithPasswordBox";
            this.guestClipControlWithPasswordBox.Size = new System.Drawing.Size(72, 17);
            this.guestClipControlWithPasswordBox.TabIndex = 39;
            this.guestClipControlWithPasswordBox.Text = "z hasłem:";
            this.guestClipControlWithPasswordBox.UseVisualStyleBackColor = true;
            this.guestClipControlWithPasswordBox.CheckedChanged += new System.EventHandler(this.guestClipControlWithPasswordBox_CheckedChanged);
            // 
            // clipPasswordBox
            // 
            this.clipPasswordBox.Enabled = false;
            this.clipPasswordBox.Location = new System.Drawing.Point(627, 13);
            this.clipPasswordBox.MaxLength = 16;
            this.clipPasswordBox.Name = "clipPasswordBox";
            this.clipPasswordBox.Size = new System.Drawing.Size(136, 20);
            this.clipPasswordBox.TabIndex = 40;
            this.clipPasswordBox.TextChanged += new System.EventHandler(this.clipPasswordBox_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.addedInformationBox);
            this.groupBox1.Controls.Add(this.messageLangLb);
            this.groupBox1.Controls.Add(this.langBox);
            this.groupBox1.Location = new System.Drawing.Point(19, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(792, 65);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            // 
            // addedInformationBox
            // 
            this.addedInformationBox.AutoSize = true;
            this.addedInformationBox.Location = new System.Drawing.Point(13, 10);
            this.addedInformationBox.Name = "addedInformationBox";
            this.addedInformationBox.Size = new System.Drawing.Size(514, 17);
            this.addedInformationBox.TabIndex = 47;
            this.addedInformationBox.Text = "Informuj użytkowników o dodaniu do odbiornika, umożliwiaj samodzielne sprawdzanie swoich uprawnień";
            this.addedInformationBox.UseVisualStyleBackColor = true;
            this.addedInformationBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // messageLangLb
            // 
            this.messageLangLb.AutoSize = true;
            this.messageLangLb.Location = new System.Drawing.Point(10, 36);
            this.messageLangLb.Name = "messageLangLb";
            this.messageLangLb.Size = new System.Drawing.Size(118, 13);
            this.messageLangLb.TabIndex = 45;
            this.messageLangLb.Text = "Język komunikatu SMS";
            // 
            // langBox
            // 
            this.langBox.FormattingEnabled = true;
            this.langBox.Items.AddRange(new object[] {
            "PL",
            "EN",
            "DE"});
            this.langBox.Location = new System.Drawing.Point(204, 33);
            this.langBox.Name = "langBox";
            this.langBox.Size = new System.Drawing.Size(90, 21);
            this.langBox.TabIndex = 34;
            this.langBox.TextChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // silentModeChk
            // 
            this.silentModeChk.AutoSize = true;
            this.silentModeChk.Location = new System.Drawing.Point(19, 159);
            this.silentModeChk.Name = "silentModeChk";
            this.silentModeChk.Size = new System.Drawing.Size(348, 17);
            this.silentModeChk.TabIndex = 48;
            this.silentModeChk.Text = "Tryb cichy (urządzenie nie wysyła potwierdzeń podczas konfiguracji)";
            this.silentModeChk.UseVisualStyleBackColor = true;
            // 
            // sendStatusWhenControlledBox
            // 
            this.sendStatusWhenControlledBox.AutoSize = true;
            this.sendStatusWhenControlledBox.Location = new System.Drawing.Point(19, 113);
            this.sendStatusWhenControlledBox.Name = "sendStatusWhenControlledBox";
            this.sendStatusWhenControlledBox.Size = new System.Drawing.Size(322, 17);
            this.sendStatusWhenControlledBox.TabIndex = 33;
            this.sendStatusWhenControlledBox.Text = "Odpowadaj na SMS sterujący aktualnymi stanami wejść i wyjść";
            this.sendStatusWhenControlledBox.UseVisualStyleBackColor = true;
            this.sendStatusWhenControlledBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // confirmControlSmsBox
            // 
            this.confirmControlSmsBox.AutoSize = true;
            this.confirmControlSmsBox.Location = new System.Drawing.Point(19, 136);
            this.confirmControlSmsBox.Name = "confirmControlSmsBox";
            this.confirmControlSmsBox.Size = new System.Drawing.Size(151, 17);
            this.confirmControlSmsBox.TabIndex = 32;
            this.confirmControlSmsBox.Text = "Potwierdzaj SMS sterujący";
            this.confirmControlSmsBox.UseVisualStyleBackColor = true;
            this.confirmControlSmsBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // settingsOutputGroup
            // 
            this.settingsOutputGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.settingsOutputGroup.Controls.Add(this.outTimeLb);
            this.settingsOutputGroup.Controls.Add(this.out2TimeBox);
            this.settingsOutputGroup.Controls.Add(this.out1TimeBox);
            this.settingsOutputGroup.Controls.Add(this.out4ActiveBox);
            this.settingsOutputGroup.Controls.Add(this.out3ActiveBox);
            this.settingsOutputGroup.Controls.Add(this.out2ActiveBox);
            this.settingsOutputGroup.Controls.Add(this.out1ActiveBox);
            this.settingsOutputGroup.Controls.Add(this.out4NameBox);
            this.settingsOutputGroup.Controls.Add(this.out3NameBox);
            this.settingsOutputGroup.Controls.Add(this.out2NameBox);
            this.settingsOutputGroup.Controls.Add(this.out1NameBox);
            this.settingsOutputGroup.Controls.Add(this.outNameLb);
            this.settingsOutputGroup.Controls.Add(this.label10);
            this.settingsOutputGroup.Controls.Add(this.label7);
            this.settingsOutputGroup.Controls.Add(this.label9);
            this.settingsOutputGroup.Controls.Add(this.label8);
            this.settingsOutputGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.settingsOutputGroup.Location = new System.Drawing.Point(3, 201);
            this.settingsOutputGroup.Name = "settingsOutputGroup";
            this.settingsOutputGroup.Size = new System.Drawing.Size(828, 190);
            this.settingsOutputGroup.TabIndex = 20;
            this.settingsOutputGroup.TabStop = false;
            this.settingsOutputGroup.Text = "Wyjścia";
            // 
            // outTimeLb
            // 
            this.outTimeLb.AutoSize = true;
            this.outTimeLb.Location = new System.Drawing.Point(402, 21);
            this.outTimeLb.Name = "outTimeLb";
            this.outTimeLb.Size = new System.Drawing.Size(231, 13);
            this.outTimeLb.TabIndex = 30;
            this.outTimeLb.Text = "Czas załączenia kanału [s] (0s = tryb bistabilny)";
            // 
            // out2TimeBox
            // 
            this.out2TimeBox.Location = new System.Drawing.Point(405, 81);
            this.out2TimeBox.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.out2TimeBox.Name = "out2TimeBox";
            this.out2TimeBox.Size = new System.Drawing.Size(120, 20);
            this.out2TimeBox.TabIndex = 30;
            this.out2TimeBox.ValueChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // out1TimeBox
            // 
            this.out1TimeBox.Location = new System.Drawing.Point(405, 46);
            this.out1TimeBox.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.out1TimeBox.Name = "out1TimeBox";
            this.out1TimeBox.Size = new System.Drawing.Size(120, 20);
            this.out1TimeBox.TabIndex = 29;
            this.out1TimeBox.ValueChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // out4ActiveBox
            // 
            this.out4ActiveBox.AutoSize = true;
            this.out4ActiveBox.Checked = true;
            this.out4ActiveBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.out4ActiveBox.Location = new System.Drawing.Point(259, 155);
            this.out4ActiveBox.Name = "out4ActiveBox";
            this.out4ActiveBox.Size = new System.Drawing.Size(66, 17);
            this.out4ActiveBox.TabIndex = 28;
            this.out4ActiveBox.Text = "aktywne";
            this.out4ActiveBox.UseVisualStyleBackColor = true;
            this.out4ActiveBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // out3ActiveBox
            // 
            this.out3ActiveBox.AutoSize = true;
            this.out3ActiveBox.Checked = true;
            this.out3ActiveBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.out3ActiveBox.Location = new System.Drawing.Point(259, 118);
            this.out3ActiveBox.Name = "out3ActiveBox";
            this.out3ActiveBox.Size = new System.Drawing.Size(66, 17);
            this.out3ActiveBox.TabIndex = 27;
            this.out3ActiveBox.Text = "aktywne";
            this.out3ActiveBox.UseVisualStyleBackColor = true;
            this.out3ActiveBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // out2ActiveBox
            // 
            this.out2ActiveBox.AutoSize = true;
            this.out2ActiveBox.Checked = true;
            this.out2ActiveBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.out2ActiveBox.Location = new System.Drawing.Point(259, 82);
            this.out2ActiveBox.Name = "out2ActiveBox";
            this.out2ActiveBox.Size = new System.Drawing.Size(66, 17);
            this.out2ActiveBox.TabIndex = 26;
            this.out2ActiveBox.Text = "aktywne";
            this.out2ActiveBox.UseVisualStyleBackColor = true;
            this.out2ActiveBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // out1ActiveBox
            // 
            this.out1ActiveBox.AutoSize = true;
            this.out1ActiveBox.Checked = true;
            this.out1ActiveBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.out1ActiveBox.Location = new System.Drawing.Point(259, 47);
            this.out1ActiveBox.Name = "out1ActiveBox";
            this.out1ActiveBox.Size = new System.Drawing.Size(66, 17);
            this.out1ActiveBox.TabIndex = 25;
            this.out1ActiveBox.Text = "aktywne";
            this.out1ActiveBox.UseVisualStyleBackColor = true;
            this.out1ActiveBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // out4NameBox
            // 
            this.out4NameBox.Location = new System.Drawing.Point(71, 153);
            this.out4NameBox.MaxLength = 20;
            this.out4NameBox.Name = "out4NameBox";
            this.out4NameBox.Size = new System.Drawing.Size(136, 20);
            this.out4NameBox.TabIndex = 24;
            this.out4NameBox.TextChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // out3NameBox
            // 
            this.out3NameBox.Location = new System.Drawing.Point(71, 116);
            this.out3NameBox.MaxLength = 20;
            this.out3NameBox.Name = "out3NameBox";
            this.out3NameBox.Size = new System.Drawing.Size(136, 20);
            this.out3NameBox.TabIndex = 23;
            this.out3NameBox.TextChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // out2NameBox
            // 
            this.out2NameBox.Location = new System.Drawing.Point(71, 80);
            this.out2NameBox.MaxLength = 20;
            this.out2NameBox.Name = "out2NameBox";
            this.out2NameBox.Size = new System.Drawing.Size(136, 20);
            this.out2NameBox.TabIndex = 22;
            this.out2NameBox.TextChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // out1NameBox
            // 
            this.out1NameBox.Location = new System.Drawing.Point(71, 45);
            this.out1NameBox.MaxLength = 20;
            this.out1NameBox.Name = "out1NameBox";
            this.out1NameBox.Size = new System.Drawing.Size(136, 20);
            this.out1NameBox.TabIndex = 21;
            this.out1NameBox.TextChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // outNameLb
            // 
            this.outNameLb.AutoSize = true;
            this.outNameLb.Location = new System.Drawing.Point(68, 21);
            this.outNameLb.Name = "outNameLb";
            this.outNameLb.Size = new System.Drawing.Size(77, 13);
            this.outNameLb.TabIndex = 19;
            this.outNameLb.Text = "Nazwa wyjścia";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 156);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "OUT4";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "OUT3";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "OUT1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "OUT2";
            // 
            // settingsInputGroup
            // 
            this.settingsInputGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.settingsInputGroup.Controls.Add(this.inTypeLb);
            this.settingsInputGroup.Controls.Add(this.groupBox9);
            this.settingsInputGroup.Controls.Add(this.groupBox8);
            this.settingsInputGroup.Controls.Add(this.groupBox7);
            this.settingsInputGroup.Controls.Add(this.in3InactiveMessageBox);
            this.settingsInputGroup.Controls.Add(this.in2InactiveMessageBox);
            this.settingsInputGroup.Controls.Add(this.in1InactiveMessageBox);
            this.settingsInputGroup.Controls.Add(this.in3ActiveMessageBox);
            this.settingsInputGroup.Controls.Add(this.in2ActiveMessageBox);
            this.settingsInputGroup.Controls.Add(this.in1ActiveMessageBox);
            this.settingsInputGroup.Controls.Add(this.in3NameBox);
            this.settingsInputGroup.Controls.Add(this.in2NameBox);
            this.settingsInputGroup.Controls.Add(this.in1NameBox);
            this.settingsInputGroup.Controls.Add(this.label6);
            this.settingsInputGroup.Controls.Add(this.label5);
            this.settingsInputGroup.Controls.Add(this.label4);
            this.settingsInputGroup.Controls.Add(this.inactSmsMessageLb);
            this.settingsInputGroup.Controls.Add(this.actSmsMessageLb);
            this.settingsInputGroup.Controls.Add(this.inNameLb);
            this.settingsInputGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.settingsInputGroup.Location = new System.Drawing.Point(3, 46);
            this.settingsInputGroup.Name = "settingsInputGroup";
            this.settingsInputGroup.Size = new System.Drawing.Size(828, 149);
            this.settingsInputGroup.TabIndex = 1;
            this.settingsInputGroup.TabStop = false;
            this.settingsInputGroup.Text = "Wejścia";
            // 
            // inTypeLb
            // 
            this.inTypeLb.AutoSize = true;
            this.inTypeLb.Location = new System.Drawing.Point(220, 18);
            this.inTypeLb.Name = "inTypeLb";
            this.inTypeLb.Size = new System.Drawing.Size(63, 13);
            this.inTypeLb.TabIndex = 18;
            this.inTypeLb.Text = "Typ wejścia";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.in3NcBox);
            this.groupBox9.Controls.Add(this.in3NoBox);
            this.groupBox9.Location = new System.Drawing.Point(223, 101);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(112, 32);
            this.groupBox9.TabIndex = 11;
            this.groupBox9.TabStop = false;
            // 
            // in3NcBox
            // 
            this.in3NcBox.AutoSize = true;
            this.in3NcBox.Location = new System.Drawing.Point(52, 10);
            this.in3NcBox.Name = "in3NcBox";
            this.in3NcBox.Size = new System.Drawing.Size(40, 17);
            this.in3NcBox.TabIndex = 13;
            this.in3NcBox.Text = "NC";
            this.in3NcBox.UseVisualStyleBackColor = true;
            this.in3NcBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // in3NoBox
            // 
            this.in3NoBox.AutoSize = true;
            this.in3NoBox.Checked = true;
            this.in3NoBox.Location = new System.Drawing.Point(5, 10);
            this.in3NoBox.Name = "in3NoBox";
            this.in3NoBox.Size = new System.Drawing.Size(41, 17);
            this.in3NoBox.TabIndex = 12;
            this.in3NoBox.TabStop = true;
            this.in3NoBox.Text = "NO";
            this.in3NoBox.UseVisualStyleBackColor = true;
            this.in3NoBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.in2NcBox);
            this.groupBox8.Controls.Add(this.in2NoBox);
            this.groupBox8.Location = new System.Drawing.Point(223, 65);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(112, 32);
            this.groupBox8.TabIndex = 8;
            this.groupBox8.TabStop = false;
            // 
            // in2NcBox
            // 
            this.in2NcBox.AutoSize = true;
            this.in2NcBox.Location = new System.Drawing.Point(52, 10);
            this.in2NcBox.Name = "in2NcBox";
            this.in2NcBox.Size = new System.Drawing.Size(40, 17);
            this.in2NcBox.TabIndex = 10;
            this.in2NcBox.Text = "NC";
            this.in2NcBox.UseVisualStyleBackColor = true;
            this.in2NcBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // in2NoBox
            // 
            this.in2NoBox.AutoSize = true;
            this.in2NoBox.Checked = true;
            this.in2NoBox.Location = new System.Drawing.Point(5, 10);
            this.in2NoBox.Name = "in2NoBox";
            this.in2NoBox.Size = new System.Drawing.Size(41, 17);
            this.in2NoBox.TabIndex = 9;
            this.in2NoBox.TabStop = true;
            this.in2NoBox.Text = "NO";
            this.in2NoBox.UseVisualStyleBackColor = true;
            this.in2NoBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.in1NcBox);
            this.groupBox7.Controls.Add(this.in1NoBox);
            this.groupBox7.Location = new System.Drawing.Point(223, 30);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(112, 32);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            // 
            // in1NcBox
            // 
            this.in1NcBox.AutoSize = true;
            this.in1NcBox.Location = new System.Drawing.Point(52, 10);
            this.in1NcBox.Name = "in1NcBox";
            this.in1NcBox.Size = new System.Drawing.Size(40, 17);
            this.in1NcBox.TabIndex = 7;
            this.in1NcBox.Text = "NC";
            this.in1NcBox.UseVisualStyleBackColor = true;
            this.in1NcBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // in1NoBox
            // 
            this.in1NoBox.AutoSize = true;
            this.in1NoBox.Checked = true;
            this.in1NoBox.Location = new System.Drawing.Point(5, 10);
            this.in1NoBox.Name = "in1NoBox";
            this.in1NoBox.Size = new System.Drawing.Size(41, 17);
            this.in1NoBox.TabIndex = 6;
            this.in1NoBox.TabStop = true;
            this.in1NoBox.Text = "NO";
            this.in1NoBox.UseVisualStyleBackColor = true;
            this.in1NoBox.CheckedChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // in3InactiveMessageBox
            // 
            this.in3InactiveMessageBox.Location = new System.Drawing.Point(595, 113);
            this.in3InactiveMessageBox.MaxLength = 50;
            this.in3InactiveMessageBox.Name = "in3InactiveMessageBox";
            this.in3InactiveMessageBox.Size = new System.Drawing.Size(216, 20);
            this.in3InactiveMessageBox.TabIndex = 19;
            this.in3InactiveMessageBox.TextChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // in2InactiveMessageBox
            // 
            this.in2InactiveMessageBox.Location = new System.Drawing.Point(595, 77);
            this.in2InactiveMessageBox.MaxLength = 50;
            this.in2InactiveMessageBox.Name = "in2InactiveMessageBox";
            this.in2InactiveMessageBox.Size = new System.Drawing.Size(216, 20);
            this.in2InactiveMessageBox.TabIndex = 18;
            this.in2InactiveMessageBox.TextChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // in1InactiveMessageBox
            // 
            this.in1InactiveMessageBox.Location = new System.Drawing.Point(595, 42);
            this.in1InactiveMessageBox.MaxLength = 50;
            this.in1InactiveMessageBox.Name = "in1InactiveMessageBox";
            this.in1InactiveMessageBox.Size = new System.Drawing.Size(216, 20);
            this.in1InactiveMessageBox.TabIndex = 17;
            this.in1InactiveMessageBox.TextChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // in3ActiveMessageBox
            // 
            this.in3ActiveMessageBox.Location = new System.Drawing.Point(351, 113);
            this.in3ActiveMessageBox.MaxLength = 50;
            this.in3ActiveMessageBox.Name = "in3ActiveMessageBox";
            this.in3ActiveMessageBox.Size = new System.Drawing.Size(216, 20);
            this.in3ActiveMessageBox.TabIndex = 16;
            this.in3ActiveMessageBox.TextChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // in2ActiveMessageBox
            // 
            this.in2ActiveMessageBox.Location = new System.Drawing.Point(351, 77);
            this.in2ActiveMessageBox.MaxLength = 50;
            this.in2ActiveMessageBox.Name = "in2ActiveMessageBox";
            this.in2ActiveMessageBox.Size = new System.Drawing.Size(216, 20);
            this.in2ActiveMessageBox.TabIndex = 15;
            this.in2ActiveMessageBox.TextChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // in1ActiveMessageBox
            // 
            this.in1ActiveMessageBox.Location = new System.Drawing.Point(351, 42);
            this.in1ActiveMessageBox.MaxLength = 50;
            this.in1ActiveMessageBox.Name = "in1ActiveMessageBox";
            this.in1ActiveMessageBox.Size = new System.Drawing.Size(216, 20);
            this.in1ActiveMessageBox.TabIndex = 14;
            this.in1ActiveMessageBox.TextChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // in3NameBox
            // 
            this.in3NameBox.Location = new System.Drawing.Point(71, 113);
            this.in3NameBox.MaxLength = 20;
            this.in3NameBox.Name = "in3NameBox";
            this.in3NameBox.Size = new System.Drawing.Size(136, 20);
            this.in3NameBox.TabIndex = 4;
            this.in3NameBox.TextChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // in2NameBox
            // 
            this.in2NameBox.Location = new System.Drawing.Point(71, 77);
            this.in2NameBox.MaxLength = 20;
            this.in2NameBox.Name = "in2NameBox";
            this.in2NameBox.Size = new System.Drawing.Size(136, 20);
            this.in2NameBox.TabIndex = 3;
            this.in2NameBox.TextChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // in1NameBox
            // 
            this.in1NameBox.Location = new System.Drawing.Point(71, 42);
            this.in1NameBox.MaxLength = 20;
            this.in1NameBox.Name = "in1NameBox";
            this.in1NameBox.Size = new System.Drawing.Size(136, 20);
            this.in1NameBox.TabIndex = 2;
            this.in1NameBox.TextChanged += new System.EventHandler(this.SomeTextBoxes_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "IN3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "IN2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "IN1";
            // 
            // inactSmsMessageLb
            // 
            this.inactSmsMessageLb.AutoSize = true;
            this.inactSmsMessageLb.Location = new System.Drawing.Point(592, 18);
            this.inactSmsMessageLb.Name = "inactSmsMessageLb";
            this.inactSmsMessageLb.Size = new System.Drawing.Size(233, 13);
            this.inactSmsMessageLb.TabIndex = 2;
            this.inactSmsMessageLb.Text = "Treść SMS-a gdy przechodzi w stan nieaktywny";
            // 
            // actSmsMessageLb
            // 
            this.actSmsMessageLb.AutoSize = true;
            this.actSmsMessageLb.Location = new System.Drawing.Point(348, 18);
            this.actSmsMessageLb.Name = "actSmsMessageLb";
            this.actSmsMessageLb.Size = new System.Drawing.Size(219, 13);
            this.actSmsMessageLb.TabIndex = 1;
            this.actSmsMessageLb.Text = "Treść SMS-a gdy przechodzi w stan aktywny";
            // 
            // inNameLb
            // 
            this.inNameLb.AutoSize = true;
            this.inNameLb.Location = new System.Drawing.Point(68, 18);
            this.inNameLb.Name = "inNameLb";
            this.inNameLb.Size = new System.Drawing.Size(78, 13);
            this.inNameLb.TabIndex = 0;
            this.inNameLb.Text = "Nazwa wejścia";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(46)))), ((int)(((byte)(66)))));
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 82);
            this.panel1.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::memo_plus.Properties.Resources.cgsm;
            this.pictureBox1.Location = new System.Drawing.Point(3, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(164, 77);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // openFileDlg
            // 
            this.openFileDlg.FileName = "abonenci";
            // 
            // saveFileDlg
            // 
            this.saveFileDlg.DefaultExt = "txt";
            this.saveFileDlg.Filter = "Text file (*.txt) | *.txt";
            // 
            // Edit_gsm_window
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(46)))), ((int)(((byte)(66)))));
            this.ClientSize = new System.Drawing.Size(884, 729);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Name = "Edit_gsm_window";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Memo manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Edit_Control_GSM_FormClosing);
            this.Load += new System.EventHandler(this.edit_gsm_window_Load);
            this.tabControl1.ResumeLayout(false);
            this.Abonenci.ResumeLayout(false);
            this.Abonenci.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.abonentsGridView)).EndInit();
            this.manufacturerPanel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subscribersHeaderDgv)).EndInit();
            this.Ustawienia.ResumeLayout(false);
            this.manufacturerPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.settingsGlobalGroup.ResumeLayout(false);
            this.settingsGlobalGroup.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.settingsOutputGroup.ResumeLayout(false);
            this.settingsOutputGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.out2TimeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.out1TimeBox)).EndInit();
            this.settingsInputGroup.ResumeLayout(false);
            this.settingsInputGroup.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage Ustawienia;
        private System.Windows.Forms.TabPage Abonenci;
        private System.Windows.Forms.GroupBox settingsGlobalGroup;
        private System.Windows.Forms.GroupBox settingsOutputGroup;
        private System.Windows.Forms.GroupBox settingsInputGroup;
        private System.Windows.Forms.Label inactSmsMessageLb;
        private System.Windows.Forms.Label actSmsMessageLb;
        private System.Windows.Forms.Label inNameLb;
        private System.Windows.Forms.CheckBox sendStatusWhenControlledBox;
        private System.Windows.Forms.CheckBox confirmControlSmsBox;
        private System.Windows.Forms.TextBox smsPasswordBox;
        private System.Windows.Forms.CheckBox guestSmsControlWithPasswordBox;
        private System.Windows.Forms.CheckBox guestSmsOut4ControlBox;
        private System.Windows.Forms.CheckBox guestSmsOut3ControlBox;
        private System.Windows.Forms.CheckBox guestSmsOut2ControlBox;
        private System.Windows.Forms.CheckBox guestSmsOut1ControlBox;
        private System.Windows.Forms.Label guestSmsCtrlLb;
        private System.Windows.Forms.TextBox clipPasswordBox;
        private System.Windows.Forms.CheckBox guestClipControlWithPasswordBox;
        private System.Windows.Forms.CheckBox guestClipOut4ControlBox;
        private System.Windows.Forms.CheckBox guestClipOut3ControlBox;
        private System.Windows.Forms.CheckBox guestClipOut2ControlBox;
        private System.Windows.Forms.CheckBox guestClipOut1ControlBox;
        private System.Windows.Forms.Label guestClipCtrlLb;
        private System.Windows.Forms.Label outTimeLb;
        private System.Windows.Forms.NumericUpDown out2TimeBox;
        private System.Windows.Forms.NumericUpDown out1TimeBox;
        private System.Windows.Forms.CheckBox out4ActiveBox;
        private System.Windows.Forms.CheckBox out3ActiveBox;
        private System.Windows.Forms.CheckBox out2ActiveBox;
        private System.Windows.Forms.CheckBox out1ActiveBox;
        private System.Windows.Forms.TextBox out4NameBox;
        private System.Windows.Forms.TextBox out3NameBox;
        private System.Windows.Forms.TextBox out2NameBox;
        private System.Windows.Forms.TextBox out1NameBox;
        private System.Windows.Forms.Label outNameLb;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox in3InactiveMessageBox;
        private System.Windows.Forms.TextBox in2InactiveMessageBox;
        private System.Windows.Forms.TextBox in1InactiveMessageBox;
        private System.Windows.Forms.TextBox in3ActiveMessageBox;
        private System.Windows.Forms.TextBox in2ActiveMessageBox;
        private System.Windows.Forms.TextBox in1ActiveMessageBox;
        private System.Windows.Forms.TextBox in3NameBox;
        private System.Windows.Forms.TextBox in2NameBox;
        private System.Windows.Forms.TextBox in1NameBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView abonentsGridView;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button importFromCsvBt;
        private System.Windows.Forms.Button saveBt;
        private System.Windows.Forms.OpenFileDialog openFileDlg;
        private System.Windows.Forms.Label inTypeLb;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton in3NcBox;
        private System.Windows.Forms.RadioButton in3NoBox;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton in2NcBox;
        private System.Windows.Forms.RadioButton in2NoBox;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton in1NcBox;
        private System.Windows.Forms.RadioButton in1NoBox;
        private System.Windows.Forms.ComboBox langBox;
        private System.Windows.Forms.Label messageLangLb;
        private System.Windows.Forms.CheckBox addedInformationBox;
        private System.Windows.Forms.DataGridViewCheckBoxColumn aCheckColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aLpColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aPhoneColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aDescryptionColumn;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.Button removeSusbcriberBt;
        private System.Windows.Forms.Button editSubscriberBt;
        private System.Windows.Forms.Button addSubscriberBt;
        private System.Windows.Forms.TextBox searchBox;
        private System.Windows.Forms.DataGridView subscribersHeaderDgv;
        private System.Windows.Forms.DataGridViewCheckBoxColumn c1;
        private System.Windows.Forms.DataGridViewTextBoxColumn c2;
        private System.Windows.Forms.DataGridViewTextBoxColumn c3;
        private System.Windows.Forms.DataGridViewTextBoxColumn c4;
        private System.Windows.Forms.Panel manufacturerPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button save2Bt;
        private System.Windows.Forms.CheckBox adminFilterCHB;
        private System.Windows.Forms.Button importFromRrfBt;
        private System.Windows.Forms.CheckBox silentModeChk;
        private System.Windows.Forms.Label firmwareLabel;
        private System.Windows.Forms.Label firmwareBox;
        private System.Windows.Forms.Button exportSubscribersBt;
        private System.Windows.Forms.SaveFileDialog saveFileDlg;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel manufacturerPanel2;
    }
}
