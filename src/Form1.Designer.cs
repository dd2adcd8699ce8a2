namespace memo_plus
{
	partial class Form1
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Metoda wymagana do obsługi projektanta - nie należy modyfikować
		/// zawartości tej metody z edytorem kodu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menu_fp = new System.Windows.Forms.FlowLayoutPanel();
			this.open_file_dl = new System.Windows.Forms.OpenFileDialog();
			this.oprogramie_bt = new System.Windows.Forms.Button();
			this.logo_pn = new System.Windows.Forms.Panel();
			this.memo_status_pbx = new System.Windows.Forms.PictureBox();
			this.menu_pn = new System.Windows.Forms.Panel();
			this.memo_firmware_dgv = new System.Windows.Forms.DataGridView();
			this.memo_firmware_pn = new System.Windows.Forms.Panel();
			this.firmware_pg = new System.Windows.Forms.TabPage();
			this.main_tb = new System.Windows.Forms.TabControl();
			this.localFilterBt = new System.Windows.Forms.Button();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
			this.memo_mini_logo_pbx = new System.Windows.Forms.PictureBox();
			this.firmware_filter_pn = new System.Windows.Forms.Panel();
			this.version_filter_tb = new System.Windows.Forms.TextBox();
			this.version_lb = new System.Windows.Forms.Label();
			this.receiver_filter_tb = new System.Windows.Forms.TextBox();
			this.clear_filter_bt = new System.Windows.Forms.Button();
			this.use_filter_bt = new System.Windows.Forms.Button();
			this.receiver_lb = new System.Windows.Forms.Label();
			this.filename_filter_tb = new System.Windows.Forms.TextBox();
			this.filename_lb = new System.Windows.Forms.Label();
			this.firmware_bt = new System.Windows.Forms.Button();
			this.backup_pg = new System.Windows.Forms.TabPage();
			this.local_fp = new System.Windows.Forms.FlowLayoutPanel();
			this.memo_backup_pn = new System.Windows.Forms.Panel();
			this.memo_backup_dgv = new System.Windows.Forms.DataGridView();
			this.local_mini_logo_pbx = new System.Windows.Forms.PictureBox();
			this.local_backup_dgv = new System.Windows.Forms.DataGridView();
			this.memo_fp = new System.Windows.Forms.FlowLayoutPanel();
			this.copyFileToLocalBt = new System.Windows.Forms.Button();
			this.copyFileToMemoBt = new System.Windows.Forms.Button();
			this.local_mini_logo_fmv = new System.Windows.Forms.PictureBox();
			this.removeFirmwareFromLocalBt = new System.Windows.Forms.Button();
			this.panel13 = new System.Windows.Forms.Panel();
			this.local_firmware_dgv = new System.Windows.Forms.DataGridView();
			this.fmanage_pn = new System.Windows.Forms.Panel();
			this.copyFirmwareToMemoBt = new System.Windows.Forms.Button();
			this.copyFirmwareToLocalBt = new System.Windows.Forms.Button();
			this.removeFirmwareFromMemoBt = new System.Windows.Forms.Button();
			this.lbh_dgv = new System.Windows.Forms.DataGridView();
			this.mbh_dgv = new System.Windows.Forms.DataGridView();
			this.local_main_pn = new System.Windows.Forms.Panel();
			this.lfh_dgv = new System.Windows.Forms.DataGridView();
			this.mini_status2_pbx = new System.Windows.Forms.PictureBox();
			this.mfh_dgv = new System.Windows.Forms.DataGridView();
			this.importFileBt = new System.Windows.Forms.Button();
			this.addFirmwareToLocalBt = new System.Windows.Forms.Button();
			this.main_tab_il = new System.Windows.Forms.ImageList(this.components);
			this.set_pl_bt = new System.Windows.Forms.Button();
			this.set_de_bt = new System.Windows.Forms.Button();
			this.set_en_bt = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.lf_buttons_pn = new System.Windows.Forms.Panel();
			this.mf_buttons_pn = new System.Windows.Forms.Panel();
			this.memoFilterBt = new System.Windows.Forms.Button();
			this.m_firmware_filter_pn = new System.Windows.Forms.Panel();
			this.m_version_filter_tb = new System.Windows.Forms.TextBox();
			this.m_version_lb = new System.Windows.Forms.Label();
			this.m_receiver_filter_tb = new System.Windows.Forms.TextBox();
			this.m_clear_filter_bt = new System.Windows.Forms.Button();
			this.m_use_filter_bt = new System.Windows.Forms.Button();
			this.m_receiver_lb = new System.Windows.Forms.Label();
			this.m_filename_filter_tb = new System.Windows.Forms.TextBox();
			this.m_filename_lb = new System.Windows.Forms.Label();
			this.reload_timer = new System.Windows.Forms.Timer(this.components);
			this.exportFileToFlexFormwatInMemoBt = new System.Windows.Forms.Button();
			this.exportFileToCsvFormatInMemoBt = new System.Windows.Forms.Button();
			this.exportFileToFlexFormatInLocalBt = new System.Windows.Forms.Button();
			this.exportFileToCsvFormatInLocalBt = new System.Windows.Forms.Button();
			this.memo_animation_timer = new System.Windows.Forms.Timer(this.components);
			this.local_animation_timer = new System.Windows.Forms.Timer(this.components);
			this.fm_memo_animation_timer = new System.Windows.Forms.Timer(this.components);
			this.fm_local_animation_timer = new System.Windows.Forms.Timer(this.components);
			this.plug_memo_timer = new System.Windows.Forms.Timer(this.components);
			this.memo_mini_logo2_pbx = new System.Windows.Forms.PictureBox();
			this.save_fd = new System.Windows.Forms.SaveFileDialog();
			this.setAsMainFileBt = new System.Windows.Forms.Button();
			this.global_tooltip = new System.Windows.Forms.ToolTip(this.components);
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.lbh_check_cl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.lbh_name_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lbh_desc_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mbh_check_cl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.mbh_name_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mbh_desc_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mb_check_cl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.mb_name_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mb_desc_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.showMemoLogBt = new System.Windows.Forms.Button();
			this.new_bt = new System.Windows.Forms.Button();
			this.mini_status_pbx = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.noMemoComunicate_lb = new System.Windows.Forms.Label();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.noMemoInformation2 = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.mainFileInfo = new System.Windows.Forms.Label();
			this.controlFileInfo = new System.Windows.Forms.Label();
			this.receiverFileInfo = new System.Windows.Forms.Label();
			this.memoWorkingTimer = new System.Windows.Forms.Timer(this.components);
			this.set_nl_bt = new System.Windows.Forms.Button();
			this.controlgsm = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel11 = new System.Windows.Forms.Panel();
			this.miniStatusGsmPbx = new System.Windows.Forms.PictureBox();
			this.memoMiniLogoGsmPbx = new System.Windows.Forms.PictureBox();
			this.panel12 = new System.Windows.Forms.Panel();
			this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
			this.editGsmFileInMemoBt = new System.Windows.Forms.Button();
			this.changeGsmFileNameInMemoBt = new System.Windows.Forms.Button();
			this.removeGsmFileFromMemoBt = new System.Windows.Forms.Button();
			this.createGsmFileCopyInMemoBt = new System.Windows.Forms.Button();
			this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
			this.showMemoGsmLogBt = new System.Windows.Forms.Button();
			this.setAsMainGsmFileBt = new System.Windows.Forms.Button();
			this.panel14 = new System.Windows.Forms.Panel();
			this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
			this.newGsmFileBt = new System.Windows.Forms.Button();
			this.importGsmFileBt = new System.Windows.Forms.Button();
			this.panel15 = new System.Windows.Forms.Panel();
			this.mainFileInfo2 = new System.Windows.Forms.Label();
			this.controlFileInfo2 = new System.Windows.Forms.Label();
			this.receiverFileInfo2 = new System.Windows.Forms.Label();
			this.localGsmFileDgv = new System.Windows.Forms.DataGridView();
			this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.localGsmFileHeaderDgv = new System.Windows.Forms.DataGridView();
			this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel16 = new System.Windows.Forms.Panel();
			this.copyGsmFileToLocalBt = new System.Windows.Forms.Button();
			this.copyGsmFileToMemoBt = new System.Windows.Forms.Button();
			this.panel17 = new System.Windows.Forms.Panel();
			this.memoGsmFileHeaderDgv = new System.Windows.Forms.DataGridView();
			this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.memoGsmFileDgv = new System.Windows.Forms.DataGridView();
			this.noMemoGsmLabel = new System.Windows.Forms.Label();
			this.gsmCheckColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.gsmNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gsmDescryptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lb_check_cl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.lb_name_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lb_desc_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.memoGsmAnimationTimer = new System.Windows.Forms.Timer(this.components);
			this.localGsmAnimationTimer = new System.Windows.Forms.Timer(this.components);
			this.editFileInMemoBt = new System.Windows.Forms.Button();
			this.removeFileFromMemoBt = new System.Windows.Forms.Button();
			this.createFileCopyInMemo = new System.Windows.Forms.Button();
			this.changeFileNameInMemoBt = new System.Windows.Forms.Button();
			this.editFileInLocalBt = new System.Windows.Forms.Button();
			this.removeFileFromLocalBt = new System.Windows.Forms.Button();
			this.createFileCopyInLocalBt = new System.Windows.Forms.Button();
			this.changeFileNameInLocalBt = new System.Windows.Forms.Button();
			this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
			this.editGsmFileBt = new System.Windows.Forms.Button();
			this.removeGsmFileFromLocalBt = new System.Windows.Forms.Button();
			this.createGsmFileCopyBt = new System.Windows.Forms.Button();
			this.changeGsmFileNameBt = new System.Windows.Forms.Button();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.mfh_check_cl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.mfh_name_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mfh_receiver_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mfh_version_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lfh_check_cl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.lfh_name_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lfh_receiver_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lfh_version_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mf_check_cl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.mf_name_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mf_receiver_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mf_version_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lf_check_cl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.lf_name_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lf_receiver_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lf_version_cl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.memo_firmware_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memo_backup_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.local_backup_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.local_firmware_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbh_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mbh_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lfh_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mfh_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.localGsmFileDgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.localGsmFileHeaderDgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoGsmFileHeaderDgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoGsmFileDgv)).BeginInit();
			this.menu_fp.SuspendLayout();
			this.logo_pn.SuspendLayout();
			this.menu_pn.SuspendLayout();
			this.memo_firmware_pn.SuspendLayout();
			this.firmware_pg.SuspendLayout();
			this.main_tb.SuspendLayout();
			this.firmware_filter_pn.SuspendLayout();
			this.backup_pg.SuspendLayout();
			this.local_fp.SuspendLayout();
			this.memo_backup_pn.SuspendLayout();
			this.memo_fp.SuspendLayout();
			this.panel13.SuspendLayout();
			this.fmanage_pn.SuspendLayout();
			this.local_main_pn.SuspendLayout();
			this.lf_buttons_pn.SuspendLayout();
			this.mf_buttons_pn.SuspendLayout();
			this.m_firmware_filter_pn.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel9.SuspendLayout();
			this.controlgsm.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel12.SuspendLayout();
			this.flowLayoutPanel4.SuspendLayout();
			this.flowLayoutPanel5.SuspendLayout();
			this.panel14.SuspendLayout();
			this.flowLayoutPanel6.SuspendLayout();
			this.panel15.SuspendLayout();
			this.panel16.SuspendLayout();
			this.panel17.SuspendLayout();
			this.flowLayoutPanel7.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menu_fp
			// 
			this.menu_fp.Controls.Add(this.set_pl_bt);
			this.menu_fp.Controls.Add(this.set_en_bt);
			this.menu_fp.Controls.Add(this.set_de_bt);
			this.menu_fp.Controls.Add(this.set_nl_bt);
			this.menu_fp.Controls.Add(this.oprogramie_bt);
			this.menu_fp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.menu_fp.Name = "menu_fp";
			// 
			// open_file_dl
			// 
			// 
			// oprogramie_bt
			// 
			this.oprogramie_bt.Name = "oprogramie_bt";
			this.oprogramie_bt.Size = new System.Drawing.Size(120, 26);
			this.oprogramie_bt.Text = "O programie";
			this.oprogramie_bt.Click += new System.EventHandler(this.oprogramie_bt_Click);
			// 
			// logo_pn
			// 
			this.logo_pn.Controls.Add(this.memo_status_pbx);
			this.logo_pn.Controls.Add(this.label7);
			this.logo_pn.Dock = System.Windows.Forms.DockStyle.Right;
			this.logo_pn.Name = "logo_pn";
			this.logo_pn.Size = new System.Drawing.Size(200, 36);
			// 
			// memo_status_pbx
			// 
			this.memo_status_pbx.Dock = System.Windows.Forms.DockStyle.Right;
			this.memo_status_pbx.Name = "memo_status_pbx";
			this.memo_status_pbx.Size = new System.Drawing.Size(36, 36);
			// 
			// menu_pn
			// 
			this.menu_pn.Controls.Add(this.menu_fp);
			this.menu_pn.Controls.Add(this.logo_pn);
			this.menu_pn.Dock = System.Windows.Forms.DockStyle.Top;
			this.menu_pn.Name = "menu_pn";
			this.menu_pn.Size = new System.Drawing.Size(1100, 36);
			// 
			// memo_firmware_dgv
			// 
			this.memo_firmware_dgv.AllowUserToAddRows = false;
			this.memo_firmware_dgv.AllowUserToDeleteRows = false;
			this.memo_firmware_dgv.BackgroundColor = System.Drawing.Color.White;
			this.memo_firmware_dgv.ColumnHeadersVisible = false;
			this.memo_firmware_dgv.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.memo_firmware_dgv.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
			this.memo_firmware_dgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.memo_firmware_dgv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.memo_firmware_dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.memo_firmware_dgv.MultiSelect = false;
			this.memo_firmware_dgv.Name = "memo_firmware_dgv";
			this.memo_firmware_dgv.RowHeadersVisible = false;
			this.memo_firmware_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.memo_firmware_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.mf_check_cl,
			this.mf_name_cl,
			this.mf_receiver_cl,
			this.mf_version_cl});
			this.memo_firmware_dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.memo_firmware_dgv_CellClick);
			this.memo_firmware_dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.memo_firmware_dgv_CellContentClick);
			this.memo_firmware_dgv.Scroll += new System.Windows.Forms.ScrollEventHandler(this.memo_firmware_dgv_Scroll);
			this.memo_firmware_dgv.Click += new System.EventHandler(this.memo_firmware_dgv_Click);
			// 
			// memo_firmware_pn
			// 
			this.memo_firmware_pn.Controls.Add(this.mini_status2_pbx);
			this.memo_firmware_pn.Controls.Add(this.memo_mini_logo2_pbx);
			this.memo_firmware_pn.Dock = System.Windows.Forms.DockStyle.Top;
			this.memo_firmware_pn.Name = "memo_firmware_pn";
			this.memo_firmware_pn.Size = new System.Drawing.Size(400, 36);
			// 
			// firmware_pg
			// 
			this.firmware_pg.Controls.Add(this.fmanage_pn);
			this.firmware_pg.Name = "firmware_pg";
			this.firmware_pg.Text = "     Firmware     ";
			// 
			// main_tb
			// 
			this.main_tb.Controls.Add(this.backup_pg);
			this.main_tb.Controls.Add(this.controlgsm);
			this.main_tb.Controls.Add(this.firmware_pg);
			this.main_tb.Dock = System.Windows.Forms.DockStyle.Fill;
			this.main_tb.ImageList = this.main_tab_il;
			this.main_tb.Name = "main_tb";
			// 
			// localFilterBt
			// 
			this.localFilterBt.Location = new System.Drawing.Point(322, 4);
			this.localFilterBt.Name = "localFilterBt";
			this.localFilterBt.Size = new System.Drawing.Size(100, 26);
			this.localFilterBt.Text = "Filtr";
			this.localFilterBt.Click += new System.EventHandler(this.firmware_filtr_bt_Click);
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			// 
			// dataGridViewImageColumn1
			// 
			this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
			// 
			// memo_mini_logo_pbx
			// 
			this.memo_mini_logo_pbx.Dock = System.Windows.Forms.DockStyle.Left;
			this.memo_mini_logo_pbx.Name = "memo_mini_logo_pbx";
			this.memo_mini_logo_pbx.Size = new System.Drawing.Size(36, 36);
			this.memo_mini_logo_pbx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// firmware_filter_pn
			// 
			this.firmware_filter_pn.Controls.Add(this.filename_lb);
			this.firmware_filter_pn.Controls.Add(this.filename_filter_tb);
			this.firmware_filter_pn.Controls.Add(this.receiver_lb);
			this.firmware_filter_pn.Controls.Add(this.receiver_filter_tb);
			this.firmware_filter_pn.Controls.Add(this.version_lb);
			this.firmware_filter_pn.Controls.Add(this.version_filter_tb);
			this.firmware_filter_pn.Controls.Add(this.use_filter_bt);
			this.firmware_filter_pn.Controls.Add(this.clear_filter_bt);
			this.firmware_filter_pn.Dock = System.Windows.Forms.DockStyle.Top;
			this.firmware_filter_pn.Name = "firmware_filter_pn";
			this.firmware_filter_pn.Size = new System.Drawing.Size(400, 104);
			this.firmware_filter_pn.Visible = false;
			// 
			// version_filter_tb
			// 
			this.version_filter_tb.Location = new System.Drawing.Point(130, 57);
			this.version_filter_tb.Name = "version_filter_tb";
			this.version_filter_tb.Size = new System.Drawing.Size(200, 20);
			this.version_filter_tb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.version_filter_tb_KeyUp);
			// 
			// version_lb
			// 
			this.version_lb.AutoSize = true;
			this.version_lb.Location = new System.Drawing.Point(8, 60);
			this.version_lb.Name = "version_lb";
			this.version_lb.Text = "Wersja firmware";
			// 
			// receiver_filter_tb
			// 
			this.receiver_filter_tb.Location = new System.Drawing.Point(130, 31);
			this.receiver_filter_tb.Name = "receiver_filter_tb";
			this.receiver_filter_tb.Size = new System.Drawing.Size(200, 20);
			this.receiver_filter_tb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.receiver_filter_tb_KeyUp);
			// 
			// clear_filter_bt
			// 
			this.clear_filter_bt.Location = new System.Drawing.Point(114, 76);
			this.clear_filter_bt.Name = "clear_filter_bt";
			this.clear_filter_bt.Size = new System.Drawing.Size(100, 26);
			this.clear_filter_bt.Text = "Wyczyść filtr";
			this.clear_filter_bt.Click += new System.EventHandler(this.clear_filter_bt_Click);
			// 
			// use_filter_bt
			// 
			this.use_filter_bt.Location = new System.Drawing.Point(8, 76);
			this.use_filter_bt.Name = "use_filter_bt";
			this.use_filter_bt.Size = new System.Drawing.Size(100, 26);
			this.use_filter_bt.Text = "Zastosuj";
			this.use_filter_bt.Click += new System.EventHandler(this.use_filter_bt_Click);
			// 
			// receiver_lb
			// 
			this.receiver_lb.AutoSize = true;
			this.receiver_lb.Location = new System.Drawing.Point(8, 34);
			this.receiver_lb.Name = "receiver_lb";
			this.receiver_lb.Text = "Urządzenie";
			// 
			// filename_filter_tb
			// 
			this.filename_filter_tb.Location = new System.Drawing.Point(130, 5);
			this.filename_filter_tb.Name = "filename_filter_tb";
			this.filename_filter_tb.Size = new System.Drawing.Size(200, 20);
			this.filename_filter_tb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.filename_filter_tb_KeyUp);
			// 
			// filename_lb
			// 
			this.filename_lb.AutoSize = true;
			this.filename_lb.Location = new System.Drawing.Point(8, 8);
			this.filename_lb.Name = "filename_lb";
			this.filename_lb.Text = "Nazwa";
			// 
			// firmware_bt
			// 
			this.firmware_bt.Location = new System.Drawing.Point(216, 4);
			this.firmware_bt.Name = "firmware_bt";
			this.firmware_bt.Size = new System.Drawing.Size(100, 26);
			this.firmware_bt.Text = "Pobierz";
			this.firmware_bt.Click += new System.EventHandler(this.firmware_bt_Click);
			// 
			// backup_pg
			// 
			this.backup_pg.Controls.Add(this.tableLayoutPanel1);
			this.backup_pg.Controls.Add(this.panel9);
			this.backup_pg.Name = "backup_pg";
			this.backup_pg.Text = "     Odbiorniki radiowe     ";
			// 
			// local_fp
			// 
			this.local_fp.Controls.Add(this.new_bt);
			this.local_fp.Controls.Add(this.importFileBt);
			this.local_fp.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.local_fp.Name = "local_fp";
			this.local_fp.Size = new System.Drawing.Size(400, 32);
			// 
			// memo_backup_pn
			// 
			this.memo_backup_pn.Controls.Add(this.memo_backup_dgv);
			this.memo_backup_pn.Controls.Add(this.noMemoComunicate_lb);
			this.memo_backup_pn.Controls.Add(this.mbh_dgv);
			this.memo_backup_pn.Controls.Add(this.panel2);
			this.memo_backup_pn.Controls.Add(this.flowLayoutPanel2);
			this.memo_backup_pn.Controls.Add(this.memo_fp);
			this.memo_backup_pn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.memo_backup_pn.Name = "memo_backup_pn";
			// 
			// memo_backup_dgv
			// 
			this.memo_backup_dgv.AllowUserToAddRows = false;
			this.memo_backup_dgv.AllowUserToDeleteRows = false;
			this.memo_backup_dgv.BackgroundColor = System.Drawing.Color.White;
			this.memo_backup_dgv.ColumnHeadersVisible = false;
			this.memo_backup_dgv.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.memo_backup_dgv.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
			this.memo_backup_dgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.memo_backup_dgv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.memo_backup_dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.memo_backup_dgv.MultiSelect = false;
			this.memo_backup_dgv.Name = "memo_backup_dgv";
			this.memo_backup_dgv.RowHeadersVisible = false;
			this.memo_backup_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.memo_backup_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.mb_check_cl,
			this.mb_name_cl,
			this.mb_desc_cl});
			this.memo_backup_dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.memo_backup_dgv_CellClick);
			this.memo_backup_dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.memo_backup_dgv_CellContentClick);
			this.memo_backup_dgv.Scroll += new System.Windows.Forms.ScrollEventHandler(this.memo_backup_dgv_Scroll);
			// 
			// local_mini_logo_pbx
			// 
			this.local_mini_logo_pbx.Dock = System.Windows.Forms.DockStyle.Left;
			this.local_mini_logo_pbx.Name = "local_mini_logo_pbx";
			this.local_mini_logo_pbx.Size = new System.Drawing.Size(36, 36);
			this.local_mini_logo_pbx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.local_mini_logo_pbx.Click += new System.EventHandler(this.local_mini_logo_pbx_Click);
			// 
			// local_backup_dgv
			// 
			this.local_backup_dgv.AllowUserToAddRows = false;
			this.local_backup_dgv.AllowUserToDeleteRows = false;
			this.local_backup_dgv.BackgroundColor = System.Drawing.Color.White;
			this.local_backup_dgv.ColumnHeadersVisible = false;
			this.local_backup_dgv.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.local_backup_dgv.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
			this.local_backup_dgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.local_backup_dgv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.local_backup_dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.local_backup_dgv.MultiSelect = false;
			this.local_backup_dgv.Name = "local_backup_dgv";
			this.local_backup_dgv.RowHeadersVisible = false;
			this.local_backup_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.local_backup_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.lb_check_cl,
			this.lb_name_cl,
			this.lb_desc_cl});
			this.local_backup_dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.local_backup_dgv_CellClick);
			this.local_backup_dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.local_backup_dgv_CellContentClick);
			this.local_backup_dgv.Scroll += new System.Windows.Forms.ScrollEventHandler(this.local_backup_dgv_Scroll);
			// 
			// memo_fp
			// 
			this.memo_fp.Controls.Add(this.showMemoLogBt);
			this.memo_fp.Controls.Add(this.setAsMainFileBt);
			this.memo_fp.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.memo_fp.Name = "memo_fp";
			this.memo_fp.Size = new System.Drawing.Size(400, 32);
			// 
			// copyFileToLocalBt
			// 
			this.copyFileToLocalBt.Name = "copyFileToLocalBt";
			this.copyFileToLocalBt.Size = new System.Drawing.Size(60, 28);
			this.copyFileToLocalBt.Text = "<<";
			this.copyFileToLocalBt.Click += new System.EventHandler(this.add_to_local_bt_Click);
			// 
			// copyFileToMemoBt
			// 
			this.copyFileToMemoBt.Name = "copyFileToMemoBt";
			this.copyFileToMemoBt.Size = new System.Drawing.Size(60, 28);
			this.copyFileToMemoBt.Text = ">>";
			this.copyFileToMemoBt.Click += new System.EventHandler(this.add_to_memo_bt_Click);
			// 
			// local_mini_logo_fmv
			// 
			this.local_mini_logo_fmv.Dock = System.Windows.Forms.DockStyle.Left;
			this.local_mini_logo_fmv.Name = "local_mini_logo_fmv";
			this.local_mini_logo_fmv.Size = new System.Drawing.Size(36, 36);
			this.local_mini_logo_fmv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.local_mini_logo_fmv.Click += new System.EventHandler(this.local_mini_logo_fmv_Click);
			// 
			// removeFirmwareFromLocalBt
			// 
			this.removeFirmwareFromLocalBt.Location = new System.Drawing.Point(110, 4);
			this.removeFirmwareFromLocalBt.Name = "removeFirmwareFromLocalBt";
			this.removeFirmwareFromLocalBt.Size = new System.Drawing.Size(100, 26);
			this.removeFirmwareFromLocalBt.Text = "Usuń";
			this.removeFirmwareFromLocalBt.Visible = false;
			this.removeFirmwareFromLocalBt.Click += new System.EventHandler(this.local_firmware_delete_group_bt_Click);
			// 
			// panel13
			// 
			this.panel13.Controls.Add(this.local_mini_logo_fmv);
			this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(400, 36);
			// 
			// local_firmware_dgv
			// 
			this.local_firmware_dgv.AllowUserToAddRows = false;
			this.local_firmware_dgv.AllowUserToDeleteRows = false;
			this.local_firmware_dgv.BackgroundColor = System.Drawing.Color.White;
			this.local_firmware_dgv.ColumnHeadersVisible = false;
			this.local_firmware_dgv.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.local_firmware_dgv.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
			this.local_firmware_dgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.local_firmware_dgv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.local_firmware_dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.local_firmware_dgv.MultiSelect = false;
			this.local_firmware_dgv.Name = "local_firmware_dgv";
			this.local_firmware_dgv.RowHeadersVisible = false;
			this.local_firmware_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.local_firmware_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.lf_check_cl,
			this.lf_name_cl,
			this.lf_receiver_cl,
			this.lf_version_cl});
			this.local_firmware_dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.local_firmware_dgv_CellClick);
			this.local_firmware_dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.local_firmware_dgv_CellContentClick);
			this.local_firmware_dgv.Scroll += new System.Windows.Forms.ScrollEventHandler(this.local_firmware_dgv_Scroll);
			this.local_firmware_dgv.Click += new System.EventHandler(this.local_firmware_dgv_Click);
			// 
			// fmanage_pn
			// 
			this.fmanage_pn.Controls.Add(this.tableLayoutPanel2);
			this.fmanage_pn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fmanage_pn.Name = "fmanage_pn";
			this.fmanage_pn.Click += new System.EventHandler(this.fmanage_pn_Click);
			// 
			// copyFirmwareToMemoBt
			// 
			this.copyFirmwareToMemoBt.Location = new System.Drawing.Point(3, 120);
			this.copyFirmwareToMemoBt.Name = "copyFirmwareToMemoBt";
			this.copyFirmwareToMemoBt.Size = new System.Drawing.Size(60, 28);
			this.copyFirmwareToMemoBt.Text = ">>";
			this.copyFirmwareToMemoBt.Click += new System.EventHandler(this.add_firmware_to_memo_bt_Click);
			// 
			// copyFirmwareToLocalBt
			// 
			this.copyFirmwareToLocalBt.Location = new System.Drawing.Point(3, 154);
			this.copyFirmwareToLocalBt.Name = "copyFirmwareToLocalBt";
			this.copyFirmwareToLocalBt.Size = new System.Drawing.Size(60, 28);
			this.copyFirmwareToLocalBt.Text = "<<";
			this.copyFirmwareToLocalBt.Click += new System.EventHandler(this.add_firmware_to_local_bt_Click);
			// 
			// removeFirmwareFromMemoBt
			// 
			this.removeFirmwareFromMemoBt.Location = new System.Drawing.Point(4, 4);
			this.removeFirmwareFromMemoBt.Name = "removeFirmwareFromMemoBt";
			this.removeFirmwareFromMemoBt.Size = new System.Drawing.Size(100, 26);
			this.removeFirmwareFromMemoBt.Text = "Usuń";
			this.removeFirmwareFromMemoBt.Visible = false;
			this.removeFirmwareFromMemoBt.Click += new System.EventHandler(this.memo_firmware_delete_bt_Click);
			// 
			// lbh_dgv
			// 
			this.lbh_dgv.AllowUserToAddRows = false;
			this.lbh_dgv.AllowUserToDeleteRows = false;
			this.lbh_dgv.BackgroundColor = System.Drawing.Color.White;
			this.lbh_dgv.ColumnHeadersVisible = false;
			this.lbh_dgv.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.lbh_dgv.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
			this.lbh_dgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.lbh_dgv.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbh_dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.lbh_dgv.MultiSelect = false;
			this.lbh_dgv.Name = "lbh_dgv";
			this.lbh_dgv.RowHeadersVisible = false;
			this.lbh_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.lbh_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.lbh_dgv.Size = new System.Drawing.Size(400, 24);
			this.lbh_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.lbh_check_cl,
			this.lbh_name_cl,
			this.lbh_desc_cl});
			this.lbh_dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lbh_dgv_CellContentClick);
			// 
			// mbh_dgv
			// 
			this.mbh_dgv.AllowUserToAddRows = false;
			this.mbh_dgv.AllowUserToDeleteRows = false;
			this.mbh_dgv.BackgroundColor = System.Drawing.Color.White;
			this.mbh_dgv.ColumnHeadersVisible = false;
			this.mbh_dgv.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.mbh_dgv.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
			this.mbh_dgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.mbh_dgv.Dock = System.Windows.Forms.DockStyle.Top;
			this.mbh_dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.mbh_dgv.MultiSelect = false;
			this.mbh_dgv.Name = "mbh_dgv";
			this.mbh_dgv.RowHeadersVisible = false;
			this.mbh_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.mbh_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.mbh_dgv.Size = new System.Drawing.Size(400, 24);
			this.mbh_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.mbh_check_cl,
			this.mbh_name_cl,
			this.mbh_desc_cl});
			this.mbh_dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mbh_dgv_CellContentClick);
			// 
			// local_main_pn
			// 
			this.local_main_pn.Controls.Add(this.local_backup_dgv);
			this.local_main_pn.Controls.Add(this.lbh_dgv);
			this.local_main_pn.Controls.Add(this.panel1);
			this.local_main_pn.Controls.Add(this.flowLayoutPanel1);
			this.local_main_pn.Controls.Add(this.local_fp);
			this.local_main_pn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.local_main_pn.Name = "local_main_pn";
			// 
			// lfh_dgv
			// 
			this.lfh_dgv.AllowUserToAddRows = false;
			this.lfh_dgv.AllowUserToDeleteRows = false;
			this.lfh_dgv.BackgroundColor = System.Drawing.Color.White;
			this.lfh_dgv.ColumnHeadersVisible = false;
			this.lfh_dgv.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.lfh_dgv.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
			this.lfh_dgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.lfh_dgv.Dock = System.Windows.Forms.DockStyle.Top;
			this.lfh_dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.lfh_dgv.MultiSelect = false;
			this.lfh_dgv.Name = "lfh_dgv";
			this.lfh_dgv.RowHeadersVisible = false;
			this.lfh_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.lfh_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.lfh_dgv.Size = new System.Drawing.Size(400, 24);
			this.lfh_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.lfh_check_cl,
			this.lfh_name_cl,
			this.lfh_receiver_cl,
			this.lfh_version_cl});
			this.lfh_dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lfh_dgv_CellContentClick);
			// 
			// mini_status2_pbx
			// 
			this.mini_status2_pbx.Dock = System.Windows.Forms.DockStyle.Left;
			this.mini_status2_pbx.Name = "mini_status2_pbx";
			this.mini_status2_pbx.Size = new System.Drawing.Size(36, 36);
			this.mini_status2_pbx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// mfh_dgv
			// 
			this.mfh_dgv.AllowUserToAddRows = false;
			this.mfh_dgv.AllowUserToDeleteRows = false;
			this.mfh_dgv.BackgroundColor = System.Drawing.Color.White;
			this.mfh_dgv.ColumnHeadersVisible = false;
			this.mfh_dgv.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.mfh_dgv.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
			this.mfh_dgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.mfh_dgv.Dock = System.Windows.Forms.DockStyle.Top;
			this.mfh_dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.mfh_dgv.MultiSelect = false;
			this.mfh_dgv.Name = "mfh_dgv";
			this.mfh_dgv.RowHeadersVisible = false;
			this.mfh_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.mfh_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.mfh_dgv.Size = new System.Drawing.Size(400, 24);
			this.mfh_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.mfh_check_cl,
			this.mfh_name_cl,
			this.mfh_receiver_cl,
			this.mfh_version_cl});
			this.mfh_dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mfh_dgv_CellContentClick);
			// 
			// importFileBt
			// 
			this.importFileBt.Name = "importFileBt";
			this.importFileBt.Size = new System.Drawing.Size(140, 26);
			this.importFileBt.Text = "Importuj do bazy";
			this.importFileBt.Click += new System.EventHandler(this.add_backup_to_local_bt_Click);
			// 
			// addFirmwareToLocalBt
			// 
			this.addFirmwareToLocalBt.Location = new System.Drawing.Point(4, 4);
			this.addFirmwareToLocalBt.Name = "addFirmwareToLocalBt";
			this.addFirmwareToLocalBt.Size = new System.Drawing.Size(100, 26);
			this.addFirmwareToLocalBt.Text = "Dodaj";
			this.addFirmwareToLocalBt.Click += new System.EventHandler(this.add_f_to_local_bt_Click);
			// 
			// main_tab_il
			// 
			// 
			// set_pl_bt
			// 
			this.set_pl_bt.Name = "set_pl_bt";
			this.set_pl_bt.Size = new System.Drawing.Size(40, 26);
			this.set_pl_bt.Text = "PL";
			this.set_pl_bt.Click += new System.EventHandler(this.set_pl_bt_Click);
			// 
			// set_de_bt
			// 
			this.set_de_bt.Name = "set_de_bt";
			this.set_de_bt.Size = new System.Drawing.Size(40, 26);
			this.set_de_bt.Text = "DE";
			this.set_de_bt.Click += new System.EventHandler(this.set_de_bt_Click);
			// 
			// set_en_bt
			// 
			this.set_en_bt.Name = "set_en_bt";
			this.set_en_bt.Size = new System.Drawing.Size(40, 26);
			this.set_en_bt.Text = "EN";
			this.set_en_bt.Click += new System.EventHandler(this.set_en_bt_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Name = "label7";
			// 
			// lf_buttons_pn
			// 
			this.lf_buttons_pn.Controls.Add(this.addFirmwareToLocalBt);
			this.lf_buttons_pn.Controls.Add(this.removeFirmwareFromLocalBt);
			this.lf_buttons_pn.Controls.Add(this.firmware_bt);
			this.lf_buttons_pn.Controls.Add(this.localFilterBt);
			this.lf_buttons_pn.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lf_buttons_pn.Name = "lf_buttons_pn";
			this.lf_buttons_pn.Size = new System.Drawing.Size(400, 36);
			// 
			// mf_buttons_pn
			// 
			this.mf_buttons_pn.Controls.Add(this.removeFirmwareFromMemoBt);
			this.mf_buttons_pn.Controls.Add(this.memoFilterBt);
			this.mf_buttons_pn.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.mf_buttons_pn.Name = "mf_buttons_pn";
			this.mf_buttons_pn.Size = new System.Drawing.Size(400, 36);
			// 
			// memoFilterBt
			// 
			this.memoFilterBt.Location = new System.Drawing.Point(110, 4);
			this.memoFilterBt.Name = "memoFilterBt";
			this.memoFilterBt.Size = new System.Drawing.Size(100, 26);
			this.memoFilterBt.Text = "Filtr";
			this.memoFilterBt.Click += new System.EventHandler(this.m_firmware_filter_bt_Click);
			// 
			// m_firmware_filter_pn
			// 
			this.m_firmware_filter_pn.Controls.Add(this.m_filename_lb);
			this.m_firmware_filter_pn.Controls.Add(this.m_filename_filter_tb);
			this.m_firmware_filter_pn.Controls.Add(this.m_receiver_lb);
			this.m_firmware_filter_pn.Controls.Add(this.m_receiver_filter_tb);
			this.m_firmware_filter_pn.Controls.Add(this.m_version_lb);
			this.m_firmware_filter_pn.Controls.Add(this.m_version_filter_tb);
			this.m_firmware_filter_pn.Controls.Add(this.m_use_filter_bt);
			this.m_firmware_filter_pn.Controls.Add(this.m_clear_filter_bt);
			this.m_firmware_filter_pn.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_firmware_filter_pn.Name = "m_firmware_filter_pn";
			this.m_firmware_filter_pn.Size = new System.Drawing.Size(400, 104);
			this.m_firmware_filter_pn.Visible = false;
			// 
			// m_version_filter_tb
			// 
			this.m_version_filter_tb.Location = new System.Drawing.Point(130, 57);
			this.m_version_filter_tb.Name = "m_version_filter_tb";
			this.m_version_filter_tb.Size = new System.Drawing.Size(200, 20);
			// 
			// m_version_lb
			// 
			this.m_version_lb.AutoSize = true;
			this.m_version_lb.Location = new System.Drawing.Point(8, 60);
			this.m_version_lb.Name = "m_version_lb";
			this.m_version_lb.Text = "Wersja firmware";
			// 
			// m_receiver_filter_tb
			// 
			this.m_receiver_filter_tb.Location = new System.Drawing.Point(130, 31);
			this.m_receiver_filter_tb.Name = "m_receiver_filter_tb";
			this.m_receiver_filter_tb.Size = new System.Drawing.Size(200, 20);
			// 
			// m_clear_filter_bt
			// 
			this.m_clear_filter_bt.Location = new System.Drawing.Point(114, 76);
			this.m_clear_filter_bt.Name = "m_clear_filter_bt";
			this.m_clear_filter_bt.Size = new System.Drawing.Size(100, 26);
			this.m_clear_filter_bt.Text = "Wyczyść filtr";
			this.m_clear_filter_bt.Click += new System.EventHandler(this.m_clear_filter_bt_Click);
			// 
			// m_use_filter_bt
			// 
			this.m_use_filter_bt.Location = new System.Drawing.Point(8, 76);
			this.m_use_filter_bt.Name = "m_use_filter_bt";
			this.m_use_filter_bt.Size = new System.Drawing.Size(100, 26);
			this.m_use_filter_bt.Text = "Zastosuj";
			this.m_use_filter_bt.Click += new System.EventHandler(this.m_use_filter_bt_Click);
			// 
			// m_receiver_lb
			// 
			this.m_receiver_lb.AutoSize = true;
			this.m_receiver_lb.Location = new System.Drawing.Point(8, 34);
			this.m_receiver_lb.Name = "m_receiver_lb";
			this.m_receiver_lb.Text = "Urządzenie";
			// 
			// m_filename_filter_tb
			// 
			this.m_filename_filter_tb.Location = new System.Drawing.Point(130, 5);
			this.m_filename_filter_tb.Name = "m_filename_filter_tb";
			this.m_filename_filter_tb.Size = new System.Drawing.Size(200, 20);
			// 
			// m_filename_lb
			// 
			this.m_filename_lb.AutoSize = true;
			this.m_filename_lb.Location = new System.Drawing.Point(8, 8);
			this.m_filename_lb.Name = "m_filename_lb";
			this.m_filename_lb.Text = "Nazwa";
			// 
			// reload_timer
			// 
			this.reload_timer.Interval = 1000;
			this.reload_timer.Tick += new System.EventHandler(this.reload_timer_Tick);
			// 
			// exportFileToFlexFormwatInMemoBt
			// 
			this.exportFileToFlexFormwatInMemoBt.Name = "exportFileToFlexFormwatInMemoBt";
			this.exportFileToFlexFormwatInMemoBt.Size = new System.Drawing.Size(140, 26);
			this.exportFileToFlexFormwatInMemoBt.Text = "Eksport do Flex";
			this.exportFileToFlexFormwatInMemoBt.Click += new System.EventHandler(this.flex_file_bt_Click);
			// 
			// exportFileToCsvFormatInMemoBt
			// 
			this.exportFileToCsvFormatInMemoBt.Name = "exportFileToCsvFormatInMemoBt";
			this.exportFileToCsvFormatInMemoBt.Size = new System.Drawing.Size(140, 26);
			this.exportFileToCsvFormatInMemoBt.Text = "Eksport do csv";
			this.exportFileToCsvFormatInMemoBt.Click += new System.EventHandler(this.csv_file_bt_Click);
			// 
			// exportFileToFlexFormatInLocalBt
			// 
			this.exportFileToFlexFormatInLocalBt.Name = "exportFileToFlexFormatInLocalBt";
			this.exportFileToFlexFormatInLocalBt.Size = new System.Drawing.Size(140, 26);
			this.exportFileToFlexFormatInLocalBt.Text = "Eksport do Flex";
			this.exportFileToFlexFormatInLocalBt.Click += new System.EventHandler(this.l_flex_file_bt_Click);
			// 
			// exportFileToCsvFormatInLocalBt
			// 
			this.exportFileToCsvFormatInLocalBt.Name = "exportFileToCsvFormatInLocalBt";
			this.exportFileToCsvFormatInLocalBt.Size = new System.Drawing.Size(140, 26);
			this.exportFileToCsvFormatInLocalBt.Text = "Eksport do csv";
			this.exportFileToCsvFormatInLocalBt.Click += new System.EventHandler(this.l_csv_file_bt_Click);
			// 
			// memo_animation_timer
			// 
			this.memo_animation_timer.Interval = 100;
			this.memo_animation_timer.Tick += new System.EventHandler(this.animation_timer_Tick);
			// 
			// local_animation_timer
			// 
			this.local_animation_timer.Interval = 100;
			this.local_animation_timer.Tick += new System.EventHandler(this.local_animation_timer_Tick);
			// 
			// fm_memo_animation_timer
			// 
			this.fm_memo_animation_timer.Interval = 100;
			this.fm_memo_animation_timer.Tick += new System.EventHandler(this.fm_memo_animation_timer_Tick);
			// 
			// fm_local_animation_timer
			// 
			this.fm_local_animation_timer.Interval = 100;
			this.fm_local_animation_timer.Tick += new System.EventHandler(this.fm_local_animation_timer_Tick);
			// 
			// plug_memo_timer
			// 
			this.plug_memo_timer.Interval = 1000;
			this.plug_memo_timer.Tick += new System.EventHandler(this.plug_memo_timer_Tick);
			// 
			// memo_mini_logo2_pbx
			// 
			this.memo_mini_logo2_pbx.Dock = System.Windows.Forms.DockStyle.Left;
			this.memo_mini_logo2_pbx.Name = "memo_mini_logo2_pbx";
			this.memo_mini_logo2_pbx.Size = new System.Drawing.Size(36, 36);
			this.memo_mini_logo2_pbx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// save_fd
			// 
			// 
			// setAsMainFileBt
			// 
			this.setAsMainFileBt.Name = "setAsMainFileBt";
			this.setAsMainFileBt.Size = new System.Drawing.Size(140, 26);
			this.setAsMainFileBt.Text = "Ustaw jako główny";
			this.setAsMainFileBt.Click += new System.EventHandler(this.main_file_bt_Click);
			// 
			// global_tooltip
			// 
			// 
			// flowLayoutPanel3
			// 
			this.flowLayoutPanel3.Controls.Add(this.copyFileToMemoBt);
			this.flowLayoutPanel3.Controls.Add(this.copyFileToLocalBt);
			this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(0, 120, 0, 0);
			// 
			// lbh_check_cl
			// 
			this.lbh_check_cl.Name = "lbh_check_cl";
			this.lbh_check_cl.Width = 30;
			// 
			// lbh_name_cl
			// 
			this.lbh_name_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.lbh_name_cl.Name = "lbh_name_cl";
			// 
			// lbh_desc_cl
			// 
			this.lbh_desc_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.lbh_desc_cl.Name = "lbh_desc_cl";
			// 
			// mbh_check_cl
			// 
			this.mbh_check_cl.Name = "mbh_check_cl";
			this.mbh_check_cl.Width = 30;
			// 
			// mbh_name_cl
			// 
			this.mbh_name_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mbh_name_cl.Name = "mbh_name_cl";
			// 
			// mbh_desc_cl
			// 
			this.mbh_desc_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mbh_desc_cl.Name = "mbh_desc_cl";
			// 
			// mb_check_cl
			// 
			this.mb_check_cl.Name = "mb_check_cl";
			this.mb_check_cl.Width = 30;
			// 
			// mb_name_cl
			// 
			this.mb_name_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mb_name_cl.Name = "mb_name_cl";
			// 
			// mb_desc_cl
			// 
			this.mb_desc_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mb_desc_cl.Name = "mb_desc_cl";
			// 
			// showMemoLogBt
			// 
			this.showMemoLogBt.Name = "showMemoLogBt";
			this.showMemoLogBt.Size = new System.Drawing.Size(140, 26);
			this.showMemoLogBt.Text = "Pokaż log";
			this.showMemoLogBt.Click += new System.EventHandler(this.log_bt_Click);
			// 
			// new_bt
			// 
			this.new_bt.Name = "new_bt";
			this.new_bt.Size = new System.Drawing.Size(140, 26);
			this.new_bt.Text = "Utwórz nowy plik";
			this.new_bt.Click += new System.EventHandler(this.new_bt_Click);
			// 
			// mini_status_pbx
			// 
			this.mini_status_pbx.Dock = System.Windows.Forms.DockStyle.Left;
			this.mini_status_pbx.Name = "mini_status_pbx";
			this.mini_status_pbx.Size = new System.Drawing.Size(36, 36);
			this.mini_status_pbx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.local_mini_logo_pbx);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(400, 36);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.local_main_pn, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.memo_backup_pn, 2, 0);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.mini_status_pbx);
			this.panel2.Controls.Add(this.memo_mini_logo_pbx);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(400, 36);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Name = "panel3";
			this.panel3.SizeChanged += new System.EventHandler(this.panel3_SizeChanged);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.flowLayoutPanel3);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Name = "panel4";
			// 
			// noMemoComunicate_lb
			// 
			this.noMemoComunicate_lb.Dock = System.Windows.Forms.DockStyle.Fill;
			this.noMemoComunicate_lb.Name = "noMemoComunicate_lb";
			this.noMemoComunicate_lb.Text = "Nie podłączono MEMO";
			this.noMemoComunicate_lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.panel5, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.panel6, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.panel7, 2, 0);
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.panel8);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Name = "panel6";
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.copyFirmwareToMemoBt);
			this.panel8.Controls.Add(this.copyFirmwareToLocalBt);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel8.Name = "panel8";
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.local_firmware_dgv);
			this.panel5.Controls.Add(this.lfh_dgv);
			this.panel5.Controls.Add(this.firmware_filter_pn);
			this.panel5.Controls.Add(this.panel13);
			this.panel5.Controls.Add(this.lf_buttons_pn);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Name = "panel5";
			// 
			// noMemoInformation2
			// 
			this.noMemoInformation2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.noMemoInformation2.Name = "noMemoInformation2";
			this.noMemoInformation2.Text = "Nie podłączono MEMO";
			this.noMemoInformation2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.memo_firmware_dgv);
			this.panel7.Controls.Add(this.noMemoInformation2);
			this.panel7.Controls.Add(this.mfh_dgv);
			this.panel7.Controls.Add(this.m_firmware_filter_pn);
			this.panel7.Controls.Add(this.memo_firmware_pn);
			this.panel7.Controls.Add(this.mf_buttons_pn);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel7.Name = "panel7";
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.mainFileInfo);
			this.panel9.Controls.Add(this.controlFileInfo);
			this.panel9.Controls.Add(this.receiverFileInfo);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(1100, 60);
			// 
			// mainFileInfo
			// 
			this.mainFileInfo.AutoSize = true;
			this.mainFileInfo.ForeColor = System.Drawing.Color.FromArgb(96, 59, 6);
			this.mainFileInfo.Location = new System.Drawing.Point(8, 4);
			this.mainFileInfo.Name = "mainFileInfo";
			this.mainFileInfo.Text = "Plik główny (wgrywany do odbiornika po naciśnięciu \"Write\" na panelu Memo)";
			// 
			// controlFileInfo
			// 
			this.controlFileInfo.AutoSize = true;
			this.controlFileInfo.ForeColor = System.Drawing.Color.Indigo;
			this.controlFileInfo.Location = new System.Drawing.Point(8, 22);
			this.controlFileInfo.Name = "controlFileInfo";
			this.controlFileInfo.Text = "Plik dla urządzenia Control GSM";
			// 
			// receiverFileInfo
			// 
			this.receiverFileInfo.AutoSize = true;
			this.receiverFileInfo.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.receiverFileInfo.Location = new System.Drawing.Point(8, 40);
			this.receiverFileInfo.Name = "receiverFileInfo";
			this.receiverFileInfo.Text = "Plik dla odbiorników radiowych DTM868";
			// 
			// memoWorkingTimer
			// 
			this.memoWorkingTimer.Interval = 1000;
			this.memoWorkingTimer.Tick += new System.EventHandler(this.memoWorkingTimer_Tick);
			// 
			// set_nl_bt
			// 
			this.set_nl_bt.Name = "set_nl_bt";
			this.set_nl_bt.Size = new System.Drawing.Size(40, 26);
			this.set_nl_bt.Text = "NL";
			this.set_nl_bt.Click += new System.EventHandler(this.set_nl_bt_Click);
			// 
			// controlgsm
			// 
			this.controlgsm.Controls.Add(this.tableLayoutPanel3);
			this.controlgsm.Controls.Add(this.panel15);
			this.controlgsm.Name = "controlgsm";
			this.controlgsm.Text = "     Control GSM     ";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.panel10, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.panel16, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.panel11, 2, 0);
			// 
			// panel10
			// 
			this.panel10.Controls.Add(this.localGsmFileDgv);
			this.panel10.Controls.Add(this.localGsmFileHeaderDgv);
			this.panel10.Controls.Add(this.panel14);
			this.panel10.Controls.Add(this.flowLayoutPanel7);
			this.panel10.Controls.Add(this.flowLayoutPanel6);
			this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel10.Name = "panel10";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBox1.Image = global::memo_plus.Properties.Resources.cgsm;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(36, 36);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// panel11
			// 
			this.panel11.Controls.Add(this.memoGsmFileDgv);
			this.panel11.Controls.Add(this.noMemoGsmLabel);
			this.panel11.Controls.Add(this.memoGsmFileHeaderDgv);
			this.panel11.Controls.Add(this.panel12);
			this.panel11.Controls.Add(this.flowLayoutPanel4);
			this.panel11.Controls.Add(this.flowLayoutPanel5);
			this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel11.Name = "panel11";
			// 
			// miniStatusGsmPbx
			// 
			this.miniStatusGsmPbx.Dock = System.Windows.Forms.DockStyle.Left;
			this.miniStatusGsmPbx.Name = "miniStatusGsmPbx";
			this.miniStatusGsmPbx.Size = new System.Drawing.Size(36, 36);
			this.miniStatusGsmPbx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// memoMiniLogoGsmPbx
			// 
			this.memoMiniLogoGsmPbx.Dock = System.Windows.Forms.DockStyle.Left;
			this.memoMiniLogoGsmPbx.Name = "memoMiniLogoGsmPbx";
			this.memoMiniLogoGsmPbx.Size = new System.Drawing.Size(36, 36);
			this.memoMiniLogoGsmPbx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// panel12
			// 
			this.panel12.Controls.Add(this.miniStatusGsmPbx);
			this.panel12.Controls.Add(this.memoMiniLogoGsmPbx);
			this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(400, 36);
			// 
			// flowLayoutPanel4
			// 
			this.flowLayoutPanel4.Controls.Add(this.editGsmFileInMemoBt);
			this.flowLayoutPanel4.Controls.Add(this.removeGsmFileFromMemoBt);
			this.flowLayoutPanel4.Controls.Add(this.createGsmFileCopyInMemoBt);
			this.flowLayoutPanel4.Controls.Add(this.changeGsmFileNameInMemoBt);
			this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flowLayoutPanel4.Name = "flowLayoutPanel4";
			this.flowLayoutPanel4.Size = new System.Drawing.Size(400, 64);
			// 
			// editGsmFileInMemoBt
			// 
			this.editGsmFileInMemoBt.Name = "editGsmFileInMemoBt";
			this.editGsmFileInMemoBt.Size = new System.Drawing.Size(140, 26);
			this.editGsmFileInMemoBt.Text = "Edytuj";
			this.editGsmFileInMemoBt.Click += new System.EventHandler(this.editGsmFileInMemoBt_Click);
			// 
			// changeGsmFileNameInMemoBt
			// 
			this.changeGsmFileNameInMemoBt.Name = "changeGsmFileNameInMemoBt";
			this.changeGsmFileNameInMemoBt.Size = new System.Drawing.Size(140, 26);
			this.changeGsmFileNameInMemoBt.Text = "Zmień nazwę/opis";
			this.changeGsmFileNameInMemoBt.Click += new System.EventHandler(this.changeGsmFileNameInMemoBt_Click);
			// 
			// removeGsmFileFromMemoBt
			// 
			this.removeGsmFileFromMemoBt.Name = "removeGsmFileFromMemoBt";
			this.removeGsmFileFromMemoBt.Size = new System.Drawing.Size(140, 26);
			this.removeGsmFileFromMemoBt.Text = "Usuń";
			this.removeGsmFileFromMemoBt.Click += new System.EventHandler(this.removeGsmFileFromMemoBt_Click);
			// 
			// createGsmFileCopyInMemoBt
			// 
			this.createGsmFileCopyInMemoBt.Name = "createGsmFileCopyInMemoBt";
			this.createGsmFileCopyInMemoBt.Size = new System.Drawing.Size(140, 26);
			this.createGsmFileCopyInMemoBt.Text = "Utwórz kopię pliku";
			this.createGsmFileCopyInMemoBt.Click += new System.EventHandler(this.createGsmFileCopyInMemoBt_Click);
			// 
			// flowLayoutPanel5
			// 
			this.flowLayoutPanel5.Controls.Add(this.showMemoGsmLogBt);
			this.flowLayoutPanel5.Controls.Add(this.setAsMainGsmFileBt);
			this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flowLayoutPanel5.Name = "flowLayoutPanel5";
			this.flowLayoutPanel5.Size = new System.Drawing.Size(400, 32);
			// 
			// showMemoGsmLogBt
			// 
			this.showMemoGsmLogBt.Name = "showMemoGsmLogBt";
			this.showMemoGsmLogBt.Size = new System.Drawing.Size(140, 26);
			this.showMemoGsmLogBt.Text = "Pokaż log";
			this.showMemoGsmLogBt.Click += new System.EventHandler(this.log_bt_Click);
			// 
			// setAsMainGsmFileBt
			// 
			this.setAsMainGsmFileBt.Name = "setAsMainGsmFileBt";
			this.setAsMainGsmFileBt.Size = new System.Drawing.Size(140, 26);
			this.setAsMainGsmFileBt.Text = "Ustaw jako główny";
			this.setAsMainGsmFileBt.Click += new System.EventHandler(this.setAsMainGsmFileBt_Click);
			// 
			// panel14
			// 
			this.panel14.Controls.Add(this.pictureBox1);
			this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(400, 36);
			// 
			// flowLayoutPanel6
			// 
			this.flowLayoutPanel6.Controls.Add(this.newGsmFileBt);
			this.flowLayoutPanel6.Controls.Add(this.importGsmFileBt);
			this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flowLayoutPanel6.Name = "flowLayoutPanel6";
			this.flowLayoutPanel6.Size = new System.Drawing.Size(400, 32);
			// 
			// newGsmFileBt
			// 
			this.newGsmFileBt.Name = "newGsmFileBt";
			this.newGsmFileBt.Size = new System.Drawing.Size(140, 26);
			this.newGsmFileBt.Text = "Utwórz nowy plik";
			this.newGsmFileBt.Click += new System.EventHandler(this.newGsmFileBt_Click);
			// 
			// importGsmFileBt
			// 
			this.importGsmFileBt.Name = "importGsmFileBt";
			this.importGsmFileBt.Size = new System.Drawing.Size(140, 26);
			this.importGsmFileBt.Text = "Importuj do bazy";
			this.importGsmFileBt.Click += new System.EventHandler(this.add_backup_to_local_bt_Click);
			// 
			// panel15
			// 
			this.panel15.Controls.Add(this.mainFileInfo2);
			this.panel15.Controls.Add(this.controlFileInfo2);
			this.panel15.Controls.Add(this.receiverFileInfo2);
			this.panel15.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel15.Name = "panel15";
			this.panel15.Size = new System.Drawing.Size(1100, 60);
			// 
			// mainFileInfo2
			// 
			this.mainFileInfo2.AutoSize = true;
			this.mainFileInfo2.ForeColor = System.Drawing.Color.FromArgb(96, 59, 6);
			this.mainFileInfo2.Location = new System.Drawing.Point(8, 4);
			this.mainFileInfo2.Name = "mainFileInfo2";
			this.mainFileInfo2.Text = "Plik główny (wgrywany do odbiornika po naciśnięciu \"Write\" na panelu Memo)";
			// 
			// controlFileInfo2
			// 
			this.controlFileInfo2.AutoSize = true;
			this.controlFileInfo2.ForeColor = System.Drawing.Color.Indigo;
			this.controlFileInfo2.Location = new System.Drawing.Point(8, 22);
			this.controlFileInfo2.Name = "controlFileInfo2";
			this.controlFileInfo2.Text = "Plik dla urządzenia Control GSM";
			// 
			// receiverFileInfo2
			// 
			this.receiverFileInfo2.AutoSize = true;
			this.receiverFileInfo2.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.receiverFileInfo2.Location = new System.Drawing.Point(8, 40);
			this.receiverFileInfo2.Name = "receiverFileInfo2";
			this.receiverFileInfo2.Text = "Plik dla odbiorników radiowych DTM868";
			// 
			// localGsmFileDgv
			// 
			this.localGsmFileDgv.AllowUserToAddRows = false;
			this.localGsmFileDgv.AllowUserToDeleteRows = false;
			this.localGsmFileDgv.BackgroundColor = System.Drawing.Color.White;
			this.localGsmFileDgv.ColumnHeadersVisible = false;
			this.localGsmFileDgv.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.localGsmFileDgv.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
			this.localGsmFileDgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.localGsmFileDgv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.localGsmFileDgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.localGsmFileDgv.MultiSelect = false;
			this.localGsmFileDgv.Name = "localGsmFileDgv";
			this.localGsmFileDgv.RowHeadersVisible = false;
			this.localGsmFileDgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.localGsmFileDgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewCheckBoxColumn1,
			this.dataGridViewTextBoxColumn5,
			this.dataGridViewTextBoxColumn6});
			this.localGsmFileDgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.localGsmFileDgv_CellClick);
			// 
			// dataGridViewCheckBoxColumn1
			// 
			this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
			this.dataGridViewCheckBoxColumn1.Width = 30;
			// 
			// dataGridViewTextBoxColumn5
			// 
			this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			// 
			// dataGridViewTextBoxColumn6
			// 
			this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			// 
			// localGsmFileHeaderDgv
			// 
			this.localGsmFileHeaderDgv.AllowUserToAddRows = false;
			this.localGsmFileHeaderDgv.AllowUserToDeleteRows = false;
			this.localGsmFileHeaderDgv.BackgroundColor = System.Drawing.Color.White;
			this.localGsmFileHeaderDgv.ColumnHeadersVisible = false;
			this.localGsmFileHeaderDgv.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.localGsmFileHeaderDgv.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
			this.localGsmFileHeaderDgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.localGsmFileHeaderDgv.Dock = System.Windows.Forms.DockStyle.Top;
			this.localGsmFileHeaderDgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.localGsmFileHeaderDgv.MultiSelect = false;
			this.localGsmFileHeaderDgv.Name = "localGsmFileHeaderDgv";
			this.localGsmFileHeaderDgv.RowHeadersVisible = false;
			this.localGsmFileHeaderDgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.localGsmFileHeaderDgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.localGsmFileHeaderDgv.Size = new System.Drawing.Size(400, 24);
			this.localGsmFileHeaderDgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewCheckBoxColumn2,
			this.dataGridViewTextBoxColumn7,
			this.dataGridViewTextBoxColumn8});
			this.localGsmFileHeaderDgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.localGsmFileHeaderDgv_CellContentClick);
			// 
			// dataGridViewCheckBoxColumn2
			// 
			this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
			this.dataGridViewCheckBoxColumn2.Width = 30;
			// 
			// dataGridViewTextBoxColumn7
			// 
			this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
			// 
			// dataGridViewTextBoxColumn8
			// 
			this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
			// 
			// panel16
			// 
			this.panel16.Controls.Add(this.panel17);
			this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel16.Name = "panel16";
			// 
			// copyGsmFileToLocalBt
			// 
			this.copyGsmFileToLocalBt.Location = new System.Drawing.Point(3, 154);
			this.copyGsmFileToLocalBt.Name = "copyGsmFileToLocalBt";
			this.copyGsmFileToLocalBt.Size = new System.Drawing.Size(60, 28);
			this.copyGsmFileToLocalBt.Text = "<<";
			this.copyGsmFileToLocalBt.Click += new System.EventHandler(this.copyGsmFileToLocalBt_Click);
			// 
			// copyGsmFileToMemoBt
			// 
			this.copyGsmFileToMemoBt.Location = new System.Drawing.Point(3, 120);
			this.copyGsmFileToMemoBt.Name = "copyGsmFileToMemoBt";
			this.copyGsmFileToMemoBt.Size = new System.Drawing.Size(60, 28);
			this.copyGsmFileToMemoBt.Text = ">>";
			this.copyGsmFileToMemoBt.Click += new System.EventHandler(this.copyGsmFileToMemoBt_Click);
			// 
			// panel17
			// 
			this.panel17.Controls.Add(this.copyGsmFileToMemoBt);
			this.panel17.Controls.Add(this.copyGsmFileToLocalBt);
			this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel17.Name = "panel17";
			// 
			// memoGsmFileHeaderDgv
			// 
			this.memoGsmFileHeaderDgv.AllowUserToAddRows = false;
			this.memoGsmFileHeaderDgv.AllowUserToDeleteRows = false;
			this.memoGsmFileHeaderDgv.BackgroundColor = System.Drawing.Color.White;
			this.memoGsmFileHeaderDgv.ColumnHeadersVisible = false;
			this.memoGsmFileHeaderDgv.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.memoGsmFileHeaderDgv.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
			this.memoGsmFileHeaderDgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.memoGsmFileHeaderDgv.Dock = System.Windows.Forms.DockStyle.Top;
			this.memoGsmFileHeaderDgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.memoGsmFileHeaderDgv.MultiSelect = false;
			this.memoGsmFileHeaderDgv.Name = "memoGsmFileHeaderDgv";
			this.memoGsmFileHeaderDgv.RowHeadersVisible = false;
			this.memoGsmFileHeaderDgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoGsmFileHeaderDgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.memoGsmFileHeaderDgv.Size = new System.Drawing.Size(400, 24);
			this.memoGsmFileHeaderDgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewCheckBoxColumn3,
			this.dataGridViewTextBoxColumn9,
			this.dataGridViewTextBoxColumn10});
			this.memoGsmFileHeaderDgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.memoGsmFileHeaderDgv_CellContentClick);
			// 
			// dataGridViewCheckBoxColumn3
			// 
			this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
			this.dataGridViewCheckBoxColumn3.Width = 30;
			// 
			// dataGridViewTextBoxColumn9
			// 
			this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
			// 
			// dataGridViewTextBoxColumn10
			// 
			this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
			// 
			// memoGsmFileDgv
			// 
			this.memoGsmFileDgv.AllowUserToAddRows = false;
			this.memoGsmFileDgv.AllowUserToDeleteRows = false;
			this.memoGsmFileDgv.BackgroundColor = System.Drawing.Color.White;
			this.memoGsmFileDgv.ColumnHeadersVisible = false;
			this.memoGsmFileDgv.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.memoGsmFileDgv.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
			this.memoGsmFileDgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(49, 124, 199);
			this.memoGsmFileDgv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.memoGsmFileDgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.memoGsmFileDgv.MultiSelect = false;
			this.memoGsmFileDgv.Name = "memoGsmFileDgv";
			this.memoGsmFileDgv.RowHeadersVisible = false;
			this.memoGsmFileDgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.memoGsmFileDgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.gsmCheckColumn,
			this.gsmNameColumn,
			this.gsmDescryptionColumn});
			this.memoGsmFileDgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.memoGsmFileDgv_CellClick);
			// 
			// noMemoGsmLabel
			// 
			this.noMemoGsmLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.noMemoGsmLabel.Name = "noMemoGsmLabel";
			this.noMemoGsmLabel.Text = "Nie podłączono MEMO";
			this.noMemoGsmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gsmCheckColumn
			// 
			this.gsmCheckColumn.Name = "gsmCheckColumn";
			this.gsmCheckColumn.Width = 30;
			// 
			// gsmNameColumn
			// 
			this.gsmNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.gsmNameColumn.Name = "gsmNameColumn";
			// 
			// gsmDescryptionColumn
			// 
			this.gsmDescryptionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.gsmDescryptionColumn.Name = "gsmDescryptionColumn";
			// 
			// lb_check_cl
			// 
			this.lb_check_cl.Name = "lb_check_cl";
			this.lb_check_cl.Width = 30;
			// 
			// lb_name_cl
			// 
			this.lb_name_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.lb_name_cl.Name = "lb_name_cl";
			// 
			// lb_desc_cl
			// 
			this.lb_desc_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.lb_desc_cl.Name = "lb_desc_cl";
			// 
			// memoGsmAnimationTimer
			// 
			this.memoGsmAnimationTimer.Interval = 100;
			this.memoGsmAnimationTimer.Tick += new System.EventHandler(this.memoGsmAnimationTimer_Tick);
			// 
			// localGsmAnimationTimer
			// 
			this.localGsmAnimationTimer.Interval = 100;
			this.localGsmAnimationTimer.Tick += new System.EventHandler(this.localGsmAnimationTimer_Tick);
			// 
			// editFileInMemoBt
			// 
			this.editFileInMemoBt.Name = "editFileInMemoBt";
			this.editFileInMemoBt.Size = new System.Drawing.Size(140, 26);
			this.editFileInMemoBt.Text = "Edytuj";
			this.editFileInMemoBt.Click += new System.EventHandler(this.m_edit_bt_Click);
			// 
			// removeFileFromMemoBt
			// 
			this.removeFileFromMemoBt.Name = "removeFileFromMemoBt";
			this.removeFileFromMemoBt.Size = new System.Drawing.Size(140, 26);
			this.removeFileFromMemoBt.Text = "Usuń";
			this.removeFileFromMemoBt.Click += new System.EventHandler(this.memo_backup_delete_group_bt_Click);
			// 
			// createFileCopyInMemo
			// 
			this.createFileCopyInMemo.Name = "createFileCopyInMemo";
			this.createFileCopyInMemo.Size = new System.Drawing.Size(140, 26);
			this.createFileCopyInMemo.Text = "Utwórz kopię pliku";
			this.createFileCopyInMemo.Click += new System.EventHandler(this.memo_file_bt_Click);
			// 
			// changeFileNameInMemoBt
			// 
			this.changeFileNameInMemoBt.Name = "changeFileNameInMemoBt";
			this.changeFileNameInMemoBt.Size = new System.Drawing.Size(140, 26);
			this.changeFileNameInMemoBt.Text = "Zmień nazwę/opis";
			this.changeFileNameInMemoBt.Click += new System.EventHandler(this.m_rename_bt_Click);
			// 
			// editFileInLocalBt
			// 
			this.editFileInLocalBt.Name = "editFileInLocalBt";
			this.editFileInLocalBt.Size = new System.Drawing.Size(140, 26);
			this.editFileInLocalBt.Text = "Edytuj";
			this.editFileInLocalBt.Click += new System.EventHandler(this.l_edit_bt_Click);
			// 
			// removeFileFromLocalBt
			// 
			this.removeFileFromLocalBt.Name = "removeFileFromLocalBt";
			this.removeFileFromLocalBt.Size = new System.Drawing.Size(140, 26);
			this.removeFileFromLocalBt.Text = "Usuń";
			this.removeFileFromLocalBt.Click += new System.EventHandler(this.local_backup_delete_group_bt_Click);
			// 
			// createFileCopyInLocalBt
			// 
			this.createFileCopyInLocalBt.Name = "createFileCopyInLocalBt";
			this.createFileCopyInLocalBt.Size = new System.Drawing.Size(140, 26);
			this.createFileCopyInLocalBt.Text = "Utwórz kopię pliku";
			this.createFileCopyInLocalBt.Click += new System.EventHandler(this.l_memo_file_bt_Click);
			// 
			// changeFileNameInLocalBt
			// 
			this.changeFileNameInLocalBt.Name = "changeFileNameInLocalBt";
			this.changeFileNameInLocalBt.Size = new System.Drawing.Size(140, 26);
			this.changeFileNameInLocalBt.Text = "Zmień nazwę/opis";
			this.changeFileNameInLocalBt.Click += new System.EventHandler(this.l_rename_bt_Click);
			// 
			// flowLayoutPanel7
			// 
			this.flowLayoutPanel7.Controls.Add(this.editGsmFileBt);
			this.flowLayoutPanel7.Controls.Add(this.removeGsmFileFromLocalBt);
			this.flowLayoutPanel7.Controls.Add(this.createGsmFileCopyBt);
			this.flowLayoutPanel7.Controls.Add(this.changeGsmFileNameBt);
			this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flowLayoutPanel7.Name = "flowLayoutPanel7";
			this.flowLayoutPanel7.Size = new System.Drawing.Size(400, 64);
			// 
			// editGsmFileBt
			// 
			this.editGsmFileBt.Name = "editGsmFileBt";
			this.editGsmFileBt.Size = new System.Drawing.Size(140, 26);
			this.editGsmFileBt.Text = "Edytuj";
			this.editGsmFileBt.Click += new System.EventHandler(this.editGsmFileBt_Click);
			// 
			// removeGsmFileFromLocalBt
			// 
			this.removeGsmFileFromLocalBt.Name = "removeGsmFileFromLocalBt";
			this.removeGsmFileFromLocalBt.Size = new System.Drawing.Size(140, 26);
			this.removeGsmFileFromLocalBt.Text = "Usuń";
			this.removeGsmFileFromLocalBt.Click += new System.EventHandler(this.removeGsmFileFromLocalBt_Click);
			// 
			// createGsmFileCopyBt
			// 
			this.createGsmFileCopyBt.Name = "createGsmFileCopyBt";
			this.createGsmFileCopyBt.Size = new System.Drawing.Size(140, 26);
			this.createGsmFileCopyBt.Text = "Utwórz kopię pliku";
			this.createGsmFileCopyBt.Click += new System.EventHandler(this.createGsmFileCopyBt_Click);
			// 
			// changeGsmFileNameBt
			// 
			this.changeGsmFileNameBt.Name = "changeGsmFileNameBt";
			this.changeGsmFileNameBt.Size = new System.Drawing.Size(140, 26);
			this.changeGsmFileNameBt.Text = "Zmień nazwę/opis";
			this.changeGsmFileNameBt.Click += new System.EventHandler(this.changeGsmFileNameBt_Click);
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.Controls.Add(this.editFileInMemoBt);
			this.flowLayoutPanel2.Controls.Add(this.removeFileFromMemoBt);
			this.flowLayoutPanel2.Controls.Add(this.createFileCopyInMemo);
			this.flowLayoutPanel2.Controls.Add(this.changeFileNameInMemoBt);
			this.flowLayoutPanel2.Controls.Add(this.exportFileToFlexFormwatInMemoBt);
			this.flowLayoutPanel2.Controls.Add(this.exportFileToCsvFormatInMemoBt);
			this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(400, 64);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.editFileInLocalBt);
			this.flowLayoutPanel1.Controls.Add(this.removeFileFromLocalBt);
			this.flowLayoutPanel1.Controls.Add(this.createFileCopyInLocalBt);
			this.flowLayoutPanel1.Controls.Add(this.changeFileNameInLocalBt);
			this.flowLayoutPanel1.Controls.Add(this.exportFileToFlexFormatInLocalBt);
			this.flowLayoutPanel1.Controls.Add(this.exportFileToCsvFormatInLocalBt);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(400, 64);
			// 
			// mfh_check_cl
			// 
			this.mfh_check_cl.Name = "mfh_check_cl";
			this.mfh_check_cl.Width = 30;
			// 
			// mfh_name_cl
			// 
			this.mfh_name_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mfh_name_cl.Name = "mfh_name_cl";
			// 
			// mfh_receiver_cl
			// 
			this.mfh_receiver_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mfh_receiver_cl.Name = "mfh_receiver_cl";
			// 
			// mfh_version_cl
			// 
			this.mfh_version_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mfh_version_cl.Name = "mfh_version_cl";
			// 
			// lfh_check_cl
			// 
			this.lfh_check_cl.Name = "lfh_check_cl";
			this.lfh_check_cl.Width = 30;
			// 
			// lfh_name_cl
			// 
			this.lfh_name_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.lfh_name_cl.Name = "lfh_name_cl";
			// 
			// lfh_receiver_cl
			// 
			this.lfh_receiver_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.lfh_receiver_cl.Name = "lfh_receiver_cl";
			// 
			// lfh_version_cl
			// 
			this.lfh_version_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.lfh_version_cl.Name = "lfh_version_cl";
			// 
			// mf_check_cl
			// 
			this.mf_check_cl.Name = "mf_check_cl";
			this.mf_check_cl.Width = 30;
			// 
			// mf_name_cl
			// 
			this.mf_name_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mf_name_cl.Name = "mf_name_cl";
			// 
			// mf_receiver_cl
			// 
			this.mf_receiver_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mf_receiver_cl.Name = "mf_receiver_cl";
			// 
			// mf_version_cl
			// 
			this.mf_version_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.mf_version_cl.Name = "mf_version_cl";
			// 
			// lf_check_cl
			// 
			this.lf_check_cl.Name = "lf_check_cl";
			this.lf_check_cl.Width = 30;
			// 
			// lf_name_cl
			// 
			this.lf_name_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.lf_name_cl.Name = "lf_name_cl";
			// 
			// lf_receiver_cl
			// 
			this.lf_receiver_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.lf_receiver_cl.Name = "lf_receiver_cl";
			// 
			// lf_version_cl
			// 
			this.lf_version_cl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.lf_version_cl.Name = "lf_version_cl";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1150, 720);
			this.Controls.Add(this.main_tb);
			this.Controls.Add(this.menu_pn);
			this.MinimumSize = new System.Drawing.Size(900, 500);
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Memo manager";
			((System.ComponentModel.ISupportInitialize)(this.memo_firmware_dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memo_backup_dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.local_backup_dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.local_firmware_dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbh_dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mbh_dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lfh_dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mfh_dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.localGsmFileDgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.localGsmFileHeaderDgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoGsmFileHeaderDgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoGsmFileDgv)).EndInit();
			this.menu_fp.ResumeLayout(false);
			this.logo_pn.ResumeLayout(false);
			this.menu_pn.ResumeLayout(false);
			this.memo_firmware_pn.ResumeLayout(false);
			this.firmware_pg.ResumeLayout(false);
			this.main_tb.ResumeLayout(false);
			this.firmware_filter_pn.ResumeLayout(false);
			this.backup_pg.ResumeLayout(false);
			this.local_fp.ResumeLayout(false);
			this.memo_backup_pn.ResumeLayout(false);
			this.memo_fp.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			this.fmanage_pn.ResumeLayout(false);
			this.local_main_pn.ResumeLayout(false);
			this.lf_buttons_pn.ResumeLayout(false);
			this.mf_buttons_pn.ResumeLayout(false);
			this.m_firmware_filter_pn.ResumeLayout(false);
			this.flowLayoutPanel3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.controlgsm.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.flowLayoutPanel4.ResumeLayout(false);
			this.flowLayoutPanel5.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.flowLayoutPanel6.ResumeLayout(false);
			this.panel15.ResumeLayout(false);
			this.panel16.ResumeLayout(false);
			this.panel17.ResumeLayout(false);
			this.flowLayoutPanel7.ResumeLayout(false);
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
