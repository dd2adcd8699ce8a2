/*
 * A modal dialog for one subscriber's settings: which of four outputs it controls by "clip" and by
 * SMS, and which of three inputs its status reports. The caller passes a callback through SetData.
 * Save builds a ControlGsmAbonents from the checkbox states and passes it to the callback, while
 * Cancel passes null. Both buttons then close the form. SetData must run before either button is
 * clicked, because the callback is invoked without a null check.
 */
using System;
using System.Windows.Forms;

namespace memo_plus
{
    public class Subscriber_simple : Form
    {
        #region Zmienne
        /// <summary>
        /// Receives the finished subscriber on save, or null on cancel.
        /// </summary>
        public delegate void SubscriberSetter(ControlGsmAbonents subscriber);
        public SubscriberSetter subscriberSetter;
       
        #endregion

        #region Konstruktor
        public Subscriber_simple()
        {
            InitializeComponent();
        }
        #endregion
        
        #region Publiczne

        /// <summary>
        /// Also replaces the Polish designer captions with localized texts from
        /// Properties.Messages, so call it before showing the form.
        /// </summary>
        public void SetData(SubscriberSetter setter)
        {
            Set_language();
            subscriberSetter = setter;
        }
        #endregion

        #region Prywatne

        private void Set_language()
        {
            saveBt.Text = Properties.Messages.save_label;
            cancelBt.Text = Properties.Messages.cancel_label;
            abonentsSettingsGroup.Text = Properties.Messages.subscriber_settings_label;
            clipCtrlLb.Text = Properties.Messages.clip_ctrl_label;
            smsCtrlLb.Text = Properties.Messages.sms_ctrl_label;
            statusLb.Text = Properties.Messages.status_contain_label;
        }

        private void cancelBt_Click(object sender, EventArgs e)
        {
            // Null tells the caller that nothing should be stored.
            subscriberSetter.Invoke(null);
            Close();
        }

       
        private void saveBt_Click(object sender, EventArgs e)
        {
            ControlGsmAbonents subscriber = GetSubscriberSettings();
            subscriberSetter.Invoke(subscriber);
            Close();
        }

        /// <summary>
        /// Channel numbers are 1-based and added in ascending order. For example, checking clip OUT
        /// 1 and OUT 3 yields clipControlledChannels of 1 then 3.
        /// </summary>
        private ControlGsmAbonents GetSubscriberSettings()
        {
            ControlGsmAbonents subscriber = new ControlGsmAbonents();
            // Subscribers created by this dialog never get the admin role.
            subscriber.adminRole = false;
            subscriber.adminPassword = "";

            if (clipControlOut1Box.Checked) { subscriber.clipControlledChannels.Add(1); }
            if (clipControlOut2Box.Checked) { subscriber.clipControlledChannels.Add(2); }
            if (clipControlOut3Box.Checked) { subscriber.clipControlledChannels.Add(3); }
            if (clipControlOut4Box.Checked) { subscriber.clipControlledChannels.Add(4); }

            if (smsControlOut1Box.Checked) { subscriber.smsControlledChannels.Add(1); }
            if (smsControlOut2Box.Checked) { subscriber.smsControlledChannels.Add(2); }
            if (smsControlOut3Box.Checked) { subscriber.smsControlledChannels.Add(3); }
            if (smsControlOut4Box.Checked) { subscriber.smsControlledChannels.Add(4); }

            if (in1StatusInfoBox.Checked) { subscriber.statusChannels.Add(1); }
            if (in2StatusInfoBox.Checked) { subscriber.statusChannels.Add(2); }
            if (in3StatusInfoBox.Checked) { subscriber.statusChannels.Add(3); }

            return subscriber;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Save and Cancel also set DialogResult OK and Cancel, so ShowDialog reports the choice
        /// alongside the callback.
        /// </summary>
        private void InitializeComponent()
        {
            this.abonentsSettingsGroup = new System.Windows.Forms.GroupBox();
            this.in3StatusInfoBox = new System.Windows.Forms.CheckBox();
            this.in2StatusInfoBox = new System.Windows.Forms.CheckBox();
            this.in1StatusInfoBox = new System.Windows.Forms.CheckBox();
            this.statusLb = new System.Windows.Forms.Label();
            this.smsControlOut4Box = new System.Windows.Forms.CheckBox();
            this.smsControlOut3Box = new System.Windows.Forms.CheckBox();
            this.smsControlOut2Box = new System.Windows.Forms.CheckBox();
            this.smsControlOut1Box = new System.Windows.Forms.CheckBox();
            this.smsCtrlLb = new System.Windows.Forms.Label();
            this.clipControlOut4Box = new System.Windows.Forms.CheckBox();
            this.clipControlOut3Box = new System.Windows.Forms.CheckBox();
            this.clipControlOut2Box = new System.Windows.Forms.CheckBox();
            this.clipControlOut1Box = new System.Windows.Forms.CheckBox();
            this.clipCtrlLb = new System.Windows.Forms.Label();
            this.cancelBt = new System.Windows.Forms.Button();
            this.saveBt = new System.Windows.Forms.Button();
            this.abonentsSettingsGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // abonentsSettingsGroup
            // 
            this.abonentsSettingsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.abonentsSettingsGroup.BackColor = System.Drawing.Color.White;
            this.abonentsSettingsGroup.Controls.Add(this.in3StatusInfoBox);
            this.abonentsSettingsGroup.Controls.Add(this.in2StatusInfoBox);
            this.abonentsSettingsGroup.Controls.Add(this.in1StatusInfoBox);
            this.abonentsSettingsGroup.Controls.Add(this.statusLb);
            this.abonentsSettingsGroup.Controls.Add(this.smsControlOut4Box);
            this.abonentsSettingsGroup.Controls.Add(this.smsControlOut3Box);
            this.abonentsSettingsGroup.Controls.Add(this.smsControlOut2Box);
            this.abonentsSettingsGroup.Controls.Add(this.smsControlOut1Box);
            this.abonentsSettingsGroup.Controls.Add(this.smsCtrlLb);
            this.abonentsSettingsGroup.Controls.Add(this.clipControlOut4Box);
            this.abonentsSettingsGroup.Controls.Add(this.clipControlOut3Box);
            this.abonentsSettingsGroup.Controls.Add(this.clipControlOut2Box);
            this.abonentsSettingsGroup.Controls.Add(this.clipControlOut1Box);
            this.abonentsSettingsGroup.Controls.Add(this.clipCtrlLb);
            this.abonentsSettingsGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.abonentsSettingsGroup.Location = new System.Drawing.Point(10, 12);
            this.abonentsSettingsGroup.MinimumSize = new System.Drawing.Size(0, 21);
            this.abonentsSettingsGroup.Name = "abonentsSettingsGroup";
            this.abonentsSettingsGroup.Size = new System.Drawing.Size(437, 231);
            this.abonentsSettingsGroup.TabIndex = 7;
            this.abonentsSettingsGroup.TabStop = false;
            this.abonentsSettingsGroup.Text = "Ustawienia abonenta";
            // 
            // in3StatusInfoBox
            // 
            this.in3StatusInfoBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.in3StatusInfoBox.AutoSize = true;
            this.in3StatusInfoBox.Location = new System.Drawing.Point(266, 172);
            this.in3StatusInfoBox.Name = "in3StatusInfoBox";
            this.in3StatusInfoBox.Size = new System.Drawing.Size(46, 17);
            this.in3StatusInfoBox.TabIndex = 18;
            this.in3StatusInfoBox.Text = "IN 3";
            this.in3StatusInfoBox.UseVisualStyleBackColor = true;
            // 
            // in2StatusInfoBox
            // 
            this.in2StatusInfoBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.in2StatusInfoBox.AutoSize = true;
            this.in2StatusInfoBox.Location = new System.Drawing.Point(204, 172);
            this.in2StatusInfoBox.Name = "in2StatusInfoBox";
            this.in2StatusInfoBox.Size = new System.Drawing.Size(46, 17);
            this.in2StatusInfoBox.TabIndex = 17;
            this.in2StatusInfoBox.Text = "IN 2";
            this.in2StatusInfoBox.UseVisualStyleBackColor = true;
            // 
            // in1StatusInfoBox
            // 
            this.in1StatusInfoBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.in1StatusInfoBox.AutoSize = true;
            this.in1StatusInfoBox.Location = new System.Drawing.Point(140, 172);
            this.in1StatusInfoBox.Name = "in1StatusInfoBox";
            this.in1StatusInfoBox.Size = new System.Drawing.Size(46, 17);
            this.in1StatusInfoBox.TabIndex = 16;
            this.in1StatusInfoBox.Text = "IN 1";
            this.in1StatusInfoBox.UseVisualStyleBackColor = true;
            // 
            // statusLb
            // 
            this.statusLb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.statusLb.AutoSize = true;
            this.statusLb.Location = new System.Drawing.Point(26, 153);
            this.statusLb.Name = "statusLb";
            this.statusLb.Size = new System.Drawing.Size(139, 13);
            this.statusLb.TabIndex = 45;
            this.statusLb.Text = "Status zawiera informację o:";
            // 
            // smsControlOut4Box
            // 
            this.smsControlOut4Box.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.smsControlOut4Box.AutoSize = true;
            this.smsControlOut4Box.Location = new System.Drawing.Point(293, 117);
            this.smsControlOut4Box.Name = "smsControlOut4Box";
            this.smsControlOut4Box.Size = new System.Drawing.Size(58, 17);
            this.smsControlOut4Box.TabIndex = 15;
            this.smsControlOut4Box.Text = "OUT 4";
            this.smsControlOut4Box.UseVisualStyleBackColor = true;
            // 
            // smsControlOut3Box
            // 
            this.smsControlOut3Box.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.smsControlOut3Box.AutoSize = true;
            this.smsControlOut3Box.Location = new System.Drawing.Point(229, 117);
            this.smsControlOut3Box.Name = "smsControlOut3Box";
            this.smsControlOut3Box.Size = new System.Drawing.Size(58, 17);
            this.smsControlOut3Box.TabIndex = 14;
            this.smsControlOut3Box.Text = "OUT 3";
            this.smsControlOut3Box.UseVisualStyleBackColor = true;
            // 
            // smsControlOut2Box
            // 
            this.smsControlOut2Box.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.smsControlOut2Box.AutoSize = true;
            this.smsControlOut2Box.Location = new System.Drawing.Point(165, 117);
            this.smsControlOut2Box.Name = "smsControlOut2Box";
            this.smsControlOut2Box.Size = new System.Drawing.Size(58, 17);
            this.smsControlOut2Box.TabIndex = 13;
            this.smsControlOut2Box.Text = "OUT 2";
            this.smsControlOut2Box.UseVisualStyleBackColor = true;
            // 
            // smsControlOut1Box
            // 
            this.smsControlOut1Box.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.smsControlOut1Box.AutoSize = true;
            this.smsControlOut1Box.Location = new System.Drawing.Point(101, 117);
            this.smsControlOut1Box.Name = "smsControlOut1Box";
            this.smsControlOut1Box.Size = new System.Drawing.Size(58, 17);
            this.smsControlOut1Box.TabIndex = 12;
            this.smsControlOut1Box.Text = "OUT 1";
            this.smsControlOut1Box.UseVisualStyleBackColor = true;
            // 
            // smsCtrlLb
            // 
            this.smsCtrlLb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.smsCtrlLb.AutoSize = true;
            this.smsCtrlLb.Location = new System.Drawing.Point(26, 98);
            this.smsCtrlLb.Name = "smsCtrlLb";
            this.smsCtrlLb.Size = new System.Drawing.Size(86, 13);
            this.smsCtrlLb.TabIndex = 40;
            this.smsCtrlLb.Text = "SMS-ami steruje:";
            // 
            // clipControlOut4Box
            // 
            this.clipControlOut4Box.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.clipControlOut4Box.AutoSize = true;
            this.clipControlOut4Box.Location = new System.Drawing.Point(293, 64);
            this.clipControlOut4Box.Name = "clipControlOut4Box";
            this.clipControlOut4Box.Size = new System.Drawing.Size(58, 17);
            this.clipControlOut4Box.TabIndex = 11;
            this.clipControlOut4Box.Text = "OUT 4";
            this.clipControlOut4Box.UseVisualStyleBackColor = true;
            // 
            // clipControlOut3Box
            // 
            this.clipControlOut3Box.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.clipControlOut3Box.AutoSize = true;
            this.clipControlOut3Box.Location = new System.Drawing.Point(229, 64);
            this.clipControlOut3Box.Name = "clipControlOut3Box";
            this.clipControlOut3Box.Size = new System.Drawing.Size(58, 17);
            this.clipControlOut3Box.TabIndex = 10;
            this.clipControlOut3Box.Text = "OUT 3";
            this.clipControlOut3Box.UseVisualStyleBackColor = true;
            // 
            // clipControlOut2Box
            // 
            this.clipControlOut2Box.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.clipControlOut2Box.AutoSize = true;
            this.clipControlOut2Box.Location = new System.Drawing.Point(165, 64);
            this.clipControlOut2Box.Name = "clipControlOut2Box";
            this.clipControlOut2Box.Size = new System.Drawing.Size(58, 17);
            this.clipControlOut2Box.TabIndex = 9;
            this.clipControlOut2Box.Text = "OUT 2";
            this.clipControlOut2Box.UseVisualStyleBackColor = true;
            // 
            // clipControlOut1Box
            // 
            this.clipControlOut1Box.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.clipControlOut1Box.AutoSize = true;
            this.clipControlOut1Box.Location = new System.Drawing.Point(101, 64);
            this.clipControlOut1Box.Name = "clipControlOut1Box";
            this.clipControlOut1Box.Size = new System.Drawing.Size(58, 17);
            this.clipControlOut1Box.TabIndex = 8;
            this.clipControlOut1Box.Text = "OUT 1";
            this.clipControlOut1Box.UseVisualStyleBackColor = true;
            // 
            // clipCtrlLb
            // 
            this.clipCtrlLb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.clipCtrlLb.AutoSize = true;
            this.clipCtrlLb.Location = new System.Drawing.Point(26, 44);
            this.clipCtrlLb.Name = "clipCtrlLb";
            this.clipCtrlLb.Size = new System.Drawing.Size(78, 13);
            this.clipCtrlLb.TabIndex = 4;
            this.clipCtrlLb.Text = "Clip-em steruje:";
            // 
            // cancelBt
            // 
            this.cancelBt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBt.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.cancelBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelBt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cancelBt.Location = new System.Drawing.Point(248, 262);
            this.cancelBt.Name = "cancelBt";
            this.cancelBt.Size = new System.Drawing.Size(75, 23);
            this.cancelBt.TabIndex = 10;
            this.cancelBt.Text = "Anuluj";
            this.cancelBt.UseVisualStyleBackColor = true;
            this.cancelBt.Click += new System.EventHandler(this.cancelBt_Click);
            // 
            // saveBt
            // 
            this.saveBt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.saveBt.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.saveBt.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.saveBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveBt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.saveBt.Location = new System.Drawing.Point(135, 262);
            this.saveBt.Name = "saveBt";
            this.saveBt.Size = new System.Drawing.Size(75, 23);
            this.saveBt.TabIndex = 9;
            this.saveBt.Text = "Zapisz";
            this.saveBt.UseVisualStyleBackColor = true;
            this.saveBt.Click += new System.EventHandler(this.saveBt_Click);
            // 
            // Subscriber_simple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(459, 297);
            this.Controls.Add(this.cancelBt);
            this.Controls.Add(this.saveBt);
            this.Controls.Add(this.abonentsSettingsGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Subscriber_simple";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Memo manager";
            this.abonentsSettingsGroup.ResumeLayout(false);
            this.abonentsSettingsGroup.PerformLayout();
            this.ResumeLayout(false);

        }

       
        /// <summary>
        /// Not assigned in InitializeComponent, so Dispose's null check skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox abonentsSettingsGroup;
        private CheckBox in3StatusInfoBox;
        private CheckBox in2StatusInfoBox;
        private CheckBox in1StatusInfoBox;
        private Label statusLb;
        private CheckBox smsControlOut4Box;
        private CheckBox smsControlOut3Box;
        private CheckBox smsControlOut2Box;
        private CheckBox smsControlOut1Box;
        private Label smsCtrlLb;
        private CheckBox clipControlOut4Box;
        private CheckBox clipControlOut3Box;
        private CheckBox clipControlOut2Box;
        private CheckBox clipControlOut1Box;
        private Label clipCtrlLb;
        private Button cancelBt;
        private Button saveBt;
        
    }
}
