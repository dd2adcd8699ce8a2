/*
 * Shows the subscribers read from a backup file in a checkable grid and passes the ones the user
 * ticks back to the caller through a callback. After construction, the caller must call
 * Set_import_screen_params. That method stores the callback, reads the file into importedData,
 * fills the grid and sets the texts. Ticking a row or the check-all box recolours every row by
 * check state and admin role. It enables the import button only while at least one row is ticked.
 * Import turns the ticked rows back into subscribers by looking up each phone number in
 * importedData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace memo_plus
{
    public partial class ImportFromRrfForm : Form
    {

        #region Delegates     
        public delegate void GetImportData(ControlGsm data);   
        /// <summary>
        /// Assigned in Set_import_screen_params; importBt_Click invokes it directly, so it must be
        /// assigned before the import button can be clicked.
        /// </summary>
        public GetImportData Get_import_data;
        #endregion
          
        #region Private values

        private MemoPackageProvider memoProvider;
        private MemoPackage mPackage;
        /// <summary>
        /// Holds every subscriber read from the file; it feeds the grid and is the table that
        /// getSubscriber searches by phone number.
        /// </summary>
        private ControlGsm importedData;
        /// <summary>
        /// Stays empty until Set_language fills it, so the header built from it depends on that
        /// call coming first.
        /// </summary>
        private string step1Mess = "";

        #endregion

        #region Form routines

        /// <summary>
        /// Tints the header panel and text box with the colour for the configured manufacturer and
        /// starts with an empty subscriber set and a fresh package and provider.
        /// </summary>
        public ImportFromRrfForm()
        {
            InitializeComponent();
            Color manufacturerColor = AppBackColor.GetColor(Properties.Settings.Default.Manufacturer);
            this.manufacturerPanel.BackColor = manufacturerColor;
            this.headerTb.BackColor = manufacturerColor;
            this.importedData = new ControlGsm();
            this.mPackage = new MemoPackage();
            this.memoProvider = new MemoPackageProvider();    
        }

        #endregion

        /// <summary>
        /// Order matters: the package path must be set before the read, the grid filled from the
        /// read result, and the language texts loaded before the header is composed.
        /// </summary>
        public void Set_import_screen_params(GetImportData returnImportData, string filePath, string language)
        {
            //Delegates
            this.Get_import_data = returnImportData;

            //Get abonents from backup file
            mPackage.Path = filePath;
            // Read_subscribers reads through mPackage, so it depends on the Path assignment just
            // above.
            this.importedData = Read_subscribers(filePath);

            //Load abonents into grid
            this.Load_abonents_from_rrf_file();

            //set language
            this.Set_language(language);
            // Joins the import info text from Set_language with the file path.
            headerTb.Text = step1Mess + filePath;
        }

        #region Methods
        /// <summary>
        /// Reads the file named by mPackage as a Control GSM file.
        /// </summary>
        protected virtual ControlGsm Read_subscribers(string filePath)
        {
            // Reads from mPackage, whose Path the caller set, rather than from the filePath
            // argument.
            return memoProvider.GetControlGsmDataFromBackupFile(mPackage);
        }

        /// <summary>
        /// Rebuilds the grid with one row per subscriber, in the order they appear in importedData.
        /// </summary>
        private void Load_abonents_from_rrf_file()
        {
            this.abonentsGridView.Rows.Clear();         
            foreach (ControlGsmAbonents abonent in this.importedData.abonents)
            {
                this.abonentsGridView.Rows.Add();             
                // Each row starts unticked with a real bool, because the click and import handlers
                // cast this cell straight to bool.
                this.abonentsGridView.Rows[this.abonentsGridView.RowCount - 1].Cells["check_column"].Value = false;
                // Holds the 1-based position: RowCount already includes the new row, so the third
                // subscriber gets 3.
                this.abonentsGridView.Rows[this.abonentsGridView.RowCount - 1].Cells["lp_column"].Value = this.abonentsGridView.RowCount;
                this.abonentsGridView.Rows[this.abonentsGridView.RowCount - 1].Cells["phone_column"].Value = abonent.phoneNumber;
                this.abonentsGridView.Rows[this.abonentsGridView.RowCount - 1].Cells["desc_column"].Value = abonent.descryption;
                // Admin subscribers get a dark brown text colour; others keep the template's blue.
                if (abonent.adminRole == true)
                {
                    abonentsGridView.Rows[this.abonentsGridView.RowCount - 1].DefaultCellStyle.ForeColor = Color.FromArgb(96, 59, 6);
                    abonentsGridView.Rows[this.abonentsGridView.RowCount - 1].DefaultCellStyle.SelectionForeColor = Color.FromArgb(96, 59, 6);
                }

            }
            // Leaves no row highlighted when the form first shows.
            this.abonentsGridView.ClearSelection();
        }

        /// <summary>
        /// All texts come from the Properties.Messages resources.
        /// </summary>
        private void Set_language(string lang)
        {
            this.checkAllchk.Text = Properties.Messages.check_all_label;
            this.importBt.Text = Properties.Messages.import_label;
            this.cancelBt.Text = Properties.Messages.cancel_label;
            this.step1Mess = Properties.Messages.rrf_import_info;
        }

        #endregion

        #region Gui events

        /// <summary>
        /// Toggles the tick of the clicked row, then recolours every row rather than just the
        /// clicked one.
        /// </summary>
        private void abonentsGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {           
            Boolean isChecked = false;

            if ((bool)this.abonentsGridView.Rows[e.RowIndex].Cells[0].Value == false){ this.abonentsGridView.Rows[e.RowIndex].Cells[0].Value = true; }
            else { this.abonentsGridView.Rows[e.RowIndex].Cells[0].Value = false;}

            // Colours: ticked admin Chocolate, ticked other light blue, unticked admin dark brown,
            // unticked other the grid's default blue.
            for (int i = 0; i < this.abonentsGridView.RowCount; i++) {

                string phNumber = this.abonentsGridView.Rows[i].Cells["phone_column"].Value.ToString();
                // Finds the subscriber's admin role by phone number; an unmatched number yields a
                // fresh default subscriber.
                ControlGsmAbonents abonent = (getSubscriber(phNumber));

                if ((bool)this.abonentsGridView.Rows[i].Cells[0].Value) {

                    if (abonent.adminRole == true)
                    {
                        this.abonentsGridView.Rows[i].DefaultCellStyle.ForeColor = Color.Chocolate;                      
                        this.abonentsGridView.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Chocolate;
                    }
                    else {
                        this.abonentsGridView.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(119, 175, 220);                   
                        this.abonentsGridView.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(119, 175, 220);
                    }
                    isChecked = true;
                }
                else {
                    if (abonent.adminRole == true)
                    {
                        this.abonentsGridView.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(96, 59, 6);
                        this.abonentsGridView.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(96, 59, 6);
                    }
                    else {
                        this.abonentsGridView.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(49,124,199);
                        this.abonentsGridView.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(49,124,199);
                    }
                }
                    

            }

            // The import button is enabled only if at least one row is ticked after this click.
            if (isChecked == true)
            {
                importBt.Enabled = true;
            }
            else
            {
                importBt.Enabled = false;
            }
        }

        /// <summary>
        /// Gathers the ticked rows into a new ControlGsm, hands it to the callback and sets
        /// DialogResult to OK.
        /// </summary>
        private void importBt_Click(object sender, EventArgs e)
        {
            ControlGsmAbonents abonent = new ControlGsmAbonents();
            ControlGsm controlGsm = new ControlGsm();
            string phNumber = "";
            for (int i = 0; i < this.abonentsGridView.RowCount; i++)
            {
                phNumber = "";
                if ((bool)this.abonentsGridView.Rows[i].Cells[0].Value == true)
                {
                        phNumber = this.abonentsGridView.Rows[i].Cells["phone_column"].Value.ToString();
                        abonent = new ControlGsmAbonents(getSubscriber(phNumber));
                        // Skips any looked-up subscriber whose phone number is empty.
                        if (abonent.phoneNumber.Equals(String.Empty) == false)
                        {
                            controlGsm.abonents.Add(abonent);
                        }
                }
            }
            // The callback receives only the ticked subscribers, in grid order.
            Get_import_data(controlGsm);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Scans all of importedData without stopping early, so with duplicate numbers the last
        /// match wins. It returns a new instance built from the match, not the stored object. With
        /// no match, it returns a default-constructed subscriber.
        /// </summary>
        private ControlGsmAbonents getSubscriber(string phNumber) {

            ControlGsmAbonents resAbonent = new ControlGsmAbonents();
            foreach (ControlGsmAbonents ab in this.importedData.abonents) {
                if (ab.phoneNumber.Equals(phNumber)) {
                    resAbonent = new ControlGsmAbonents(ab);
                }
            }
            return resAbonent;
        }

        /// <summary>
        /// Sets every row's tick to match the check-all box and applies the same colour rules as a
        /// row click.
        /// </summary>
        private void checkAllchk_CheckedChanged(object sender, EventArgs e)
        {
            Boolean isChecked = false;

            for (int i = 0; i < this.abonentsGridView.RowCount; i++)
            {

                string phNumber = this.abonentsGridView.Rows[i].Cells["phone_column"].Value.ToString();
                ControlGsmAbonents abonent = (getSubscriber(phNumber));

                if (checkAllchk.Checked)
                {
                    this.abonentsGridView.Rows[i].Cells["check_column"].Value = true;
                    if (abonent.adminRole == true)
                    {
                        this.abonentsGridView.Rows[i].DefaultCellStyle.ForeColor = Color.Chocolate;
                        this.abonentsGridView.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Chocolate;
                    }
                    else
                    {
                        this.abonentsGridView.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(119, 175, 220);
                        this.abonentsGridView.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(119, 175, 220);
                    }
                    isChecked = true;
                }
                else {
                    this.abonentsGridView.Rows[i].Cells["check_column"].Value = false;
                    if (abonent.adminRole == true)
                    {
                        this.abonentsGridView.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(96, 59, 6);
                        this.abonentsGridView.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(96, 59, 6);
                    }
                    else
                    {
                        this.abonentsGridView.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(49, 124, 199);
                        this.abonentsGridView.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(49, 124, 199);
                    }
                }
            }

            // With zero rows isChecked stays false, so the import button stays disabled even when
            // the box is ticked.
            if (isChecked == true)
            {
                importBt.Enabled = true;
            }
            else
            {
                importBt.Enabled = false;
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer's component container, if one was created, and then runs the base
        /// form's cleanup.
        /// </summary>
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
            this.manufacturerPanel = new System.Windows.Forms.Panel();
            this.headerTb = new System.Windows.Forms.TextBox();
            this.abonentsGridView = new System.Windows.Forms.DataGridView();
            this.cancelBt = new System.Windows.Forms.Button();
            this.importBt = new System.Windows.Forms.Button();
            this.checkAllchk = new System.Windows.Forms.CheckBox();
            this.check_column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lp_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phone_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desc_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manufacturerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.abonentsGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // manufacturerPanel
            // 
            this.manufacturerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.manufacturerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.manufacturerPanel.Controls.Add(this.headerTb);
            this.manufacturerPanel.Location = new System.Drawing.Point(0, 0);
            this.manufacturerPanel.Name = "manufacturerPanel";
            this.manufacturerPanel.Size = new System.Drawing.Size(562, 68);
            this.manufacturerPanel.TabIndex = 9;
            // 
            // headerTb
            // 
            this.headerTb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.headerTb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.headerTb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.headerTb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.headerTb.ForeColor = System.Drawing.Color.White;
            this.headerTb.Location = new System.Drawing.Point(12, 5);
            this.headerTb.Multiline = true;
            this.headerTb.Name = "headerTb";
            this.headerTb.Size = new System.Drawing.Size(535, 58);
            this.headerTb.TabIndex = 0;
            // 
            // abonentsGridView
            // 
            this.abonentsGridView.AllowUserToAddRows = false;
            this.abonentsGridView.AllowUserToDeleteRows = false;
            this.abonentsGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.abonentsGridView.BackgroundColor = System.Drawing.Color.White;
            this.abonentsGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.abonentsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.abonentsGridView.ColumnHeadersVisible = false;
            this.abonentsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.check_column,
            this.lp_column,
            this.phone_column,
            this.desc_column});
            this.abonentsGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.abonentsGridView.Location = new System.Drawing.Point(15, 133);
            this.abonentsGridView.Name = "abonentsGridView";
            this.abonentsGridView.ReadOnly = true;
            this.abonentsGridView.RowHeadersVisible = false;
            this.abonentsGridView.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.abonentsGridView.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.abonentsGridView.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.abonentsGridView.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.abonentsGridView.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.abonentsGridView.RowTemplate.Height = 30;
            this.abonentsGridView.RowTemplate.ReadOnly = true;
            this.abonentsGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.abonentsGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.abonentsGridView.Size = new System.Drawing.Size(534, 426);
            this.abonentsGridView.TabIndex = 10;
            this.abonentsGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.abonentsGridView_CellClick);
            // 
            // cancelBt
            // 
            this.cancelBt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelBt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cancelBt.Location = new System.Drawing.Point(474, 574);
            this.cancelBt.Name = "cancelBt";
            this.cancelBt.Size = new System.Drawing.Size(75, 23);
            this.cancelBt.TabIndex = 12;
            this.cancelBt.Text = "Anuluj";
            this.cancelBt.UseVisualStyleBackColor = true;
            // 
            // importBt
            // 
            this.importBt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.importBt.Enabled = false;
            this.importBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.importBt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.importBt.Location = new System.Drawing.Point(393, 574);
            this.importBt.Name = "importBt";
            this.importBt.Size = new System.Drawing.Size(75, 23);
            this.importBt.TabIndex = 11;
            this.importBt.Text = "Importuj";
            this.importBt.UseVisualStyleBackColor = true;
            this.importBt.Click += new System.EventHandler(this.importBt_Click);
            // 
            // checkAllchk
            // 
            this.checkAllchk.AutoSize = true;
            this.checkAllchk.Location = new System.Drawing.Point(15, 110);
            this.checkAllchk.Name = "checkAllchk";
            this.checkAllchk.Size = new System.Drawing.Size(113, 17);
            this.checkAllchk.TabIndex = 13;
            this.checkAllchk.Text = "Zaznacz wszystko";
            this.checkAllchk.UseVisualStyleBackColor = true;
            this.checkAllchk.CheckedChanged += new System.EventHandler(this.checkAllchk_CheckedChanged);
            // 
            // check_column
            // 
            this.check_column.HeaderText = "";
            this.check_column.Name = "check_column";
            this.check_column.ReadOnly = true;
            // 
            // lp_column
            // 
            this.lp_column.HeaderText = "";
            this.lp_column.Name = "lp_column";
            this.lp_column.ReadOnly = true;
            // 
            // phone_column
            // 
            this.phone_column.HeaderText = "";
            this.phone_column.Name = "phone_column";
            this.phone_column.ReadOnly = true;
            // 
            // desc_column
            // 
            this.desc_column.HeaderText = "";
            this.desc_column.Name = "desc_column";
            this.desc_column.ReadOnly = true;
            // 
            // ImportFromRrfForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(564, 611);
            this.Controls.Add(this.checkAllchk);
            this.Controls.Add(this.cancelBt);
            this.Controls.Add(this.importBt);
            this.Controls.Add(this.abonentsGridView);
            this.Controls.Add(this.manufacturerPanel);
            this.Name = "ImportFromRrfForm";
            this.Text = "Memo Manager";
            this.manufacturerPanel.ResumeLayout(false);
            this.manufacturerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.abonentsGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        #region Private objects

        #region Form objects

        /// <summary>
        /// Stays null unless the designer code creates a container; Dispose checks for this.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel manufacturerPanel;
        private TextBox headerTb;
        private DataGridView abonentsGridView;
        private Button cancelBt;
        private Button importBt;
        private CheckBox checkAllchk;
        private DataGridViewCheckBoxColumn check_column;
        private DataGridViewTextBoxColumn lp_column;
        private DataGridViewTextBoxColumn phone_column;
        private DataGridViewTextBoxColumn desc_column;
     
        #endregion
       
        #endregion 


    }
}
