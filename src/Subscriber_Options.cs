/*
 * Edits the settings of one or more GSM subscribers in a modal form and hands the result back
 * through a callback instead of a return value. Set_data must be called before showing: it loads
 * the first subscriber into the controls, stores the list and the callback, and enables the admin
 * controls. Check boxes are grouped into arrays so that channel numbers map to box positions both
 * when loading and when saving. Saving builds a new ControlGsm with one new entry per given
 * subscriber and passes it to the callback; cancelling passes null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace memo_plus
{
    public class Subscriber_Options : Form
    {
        #region Zmienne
        /// <summary>
        /// Receives the edited subscribers on save, in the order they were given, or null on
        /// cancel.
        /// </summary>
        public delegate void SubscriberSetter(ControlGsm subscriber);
        private SubscriberSetter subscriberSetter;
        /// <summary>
        /// The list given to Set_data; on save it is read as the template for the new entries and
        /// is not changed itself.
        /// </summary>
        private ControlGsm subscribers;
        /// <summary>
        /// Computed once in Set_data and read by Set_admin_options each time the admin box is
        /// toggled.
        /// </summary>
        private bool superadminAllowed;
        /// <summary>
        /// Each array lists its boxes in channel order, so index i means channel i + 1; clip and
        /// SMS arrays hold four output boxes, the other three arrays three input boxes each.
        /// </summary>
        private CheckBox[] clipBoxes;
        private CheckBox[] smsBoxes;
        private CheckBox[] statusBoxes;
        private CheckBox[] activeNotificationBoxes;
        private CheckBox[] inactiveNotificationBoxes;
        #endregion

        #region Konstruktor
        public Subscriber_Options()
        {
            InitializeComponent();
            // The arrays can only be built after InitializeComponent, because the boxes are null
            // until it creates them.
            clipBoxes = new CheckBox[] { clipControlOut1Box, clipControlOut2Box, clipControlOut3Box, clipControlOut4Box };
            smsBoxes = new CheckBox[] { smsControlOut1Box, smsControlOut2Box, smsControlOut3Box, smsControlOut4Box };
            statusBoxes = new CheckBox[] { in1StatusInfoBox, in2StatusInfoBox, in3StatusInfoBox };
            activeNotificationBoxes = new CheckBox[] { in1ActiveNotificationBox, in2ActiveNotificationBox, in3ActiveNotificationBox };
            inactiveNotificationBoxes = new CheckBox[] { in1InactiveNotificationBox, in2InactiveNotificationBox, in3InactiveNotificationBox };
        }
        #endregion

        #region Publiczne

        /// <summary>
        /// Shows the first subscriber's settings. With several subscribers the phone number and
        /// the description are disabled and each keeps its own; the other settings apply to all.
        /// Superadmin is offered to an admin only, and only while no subscriber is superadmin or
        /// the edited one is.
        /// </summary>
        public void Set_data(ControlGsm subscribers, string language, SubscriberSetter setter, bool superadminExists)
        {
            // Labels come from the Properties.Messages resources, replacing the designer's Polish
            // texts.
            Set_language();
            this.subscribers = subscribers;
            subscriberSetter = setter;
            // Index 0 must exist, so the list has to hold at least one subscriber.
            ControlGsmAbonents first = subscribers.abonents[0];
            // Example: superadminExists true and the first subscriber not superadmin gives false,
            // so the superadmin box stays disabled even for an admin.
            superadminAllowed = !superadminExists || first.superadmin;
            phoneBox.Text = first.phoneNumber;
            descryptionBox.Text = first.descryption;
            phoneBox.Enabled = subscribers.abonents.Count == 1;
            descryptionBox.Enabled = subscribers.abonents.Count == 1;
            Show_channels(clipBoxes, first.clipControlledChannels);
            Show_channels(smsBoxes, first.smsControlledChannels);
            Show_channels(statusBoxes, first.statusChannels);
            Show_channels(activeNotificationBoxes, first.notificationWhenInputActiveChannels);
            Show_channels(inactiveNotificationBoxes, first.notificationWhenInputInactiveChannels);
            adminBox.Checked = first.adminRole;
            adminPasswordBox.Text = first.adminPassword;
            superadminBox.Checked = first.superadmin;
            // Called explicitly because setting adminBox.Checked raises CheckedChanged only when
            // the value actually changes.
            Set_admin_options();
        }
        #endregion

        #region Prywatne

        private void Set_language()
        {
            abonentsSettingsGroup.Text = Properties.Messages.subscriber_settings_label;
            phoneLb.Text = Properties.Messages.phone_number_label;
            descryptionLb.Text = Properties.Messages.descryption_label;
            clipCtrlLb.Text = Properties.Messages.clip_ctrl_label;
            smsCtrlLb.Text = Properties.Messages.sms_ctrl_label;
            statusLb.Text = Properties.Messages.status_contain_label;
            adminBox.Text = Properties.Messages.is_admin_label;
            adminPasswordLb.Text = Properties.Messages.admin_password_label;
            superadminBox.Text = Properties.Messages.superadmin_label;
            activeNotificationLb.Text = Properties.Messages.on_active_change_label;
            inactiveNotificationLb.Text = Properties.Messages.on_inactive_change_label;
            saveBt.Text = Properties.Messages.save_label;
            cancelBt.Text = Properties.Messages.cancel_label;
        }

        /// <summary>
        /// Box i stands for channel i + 1.
        /// </summary>
        private static void Show_channels(CheckBox[] boxes, List<int> channels)
        {
            for (int i = 0; i < boxes.Length; i++)
            {
                // Channel numbers outside 1 to boxes.Length are ignored; with four boxes and
                // channels {2, 5}, only box 1 is checked.
                boxes[i].Checked = channels.Contains(i + 1);
            }
        }

        private static List<int> Get_channels(CheckBox[] boxes)
        {
            // A new list on every call, in ascending channel order, and empty when no box is
            // checked; each saved subscriber therefore gets its own list instances.
            List<int> channels = new List<int>();
            for (int i = 0; i < boxes.Length; i++)
            {
                if (boxes[i].Checked) { channels.Add(i + 1); }
            }
            return channels;
        }

        private void Set_admin_options()
        {
            adminPasswordBox.Enabled = adminBox.Checked;
            // Superadmin needs both a checked admin box and the permission fixed in Set_data.
            superadminBox.Enabled = adminBox.Checked && superadminAllowed;
            // Notification boxes are usable only for admins; saveBt_Click reads them only when the
            // admin box is checked.
            foreach (CheckBox box in activeNotificationBoxes) { box.Enabled = adminBox.Checked; }
            foreach (CheckBox box in inactiveNotificationBoxes) { box.Enabled = adminBox.Checked; }
        }

        private void adminBox_CheckedChanged(object sender, EventArgs e)
        {
            Set_admin_options();
        }

        private void cancelBt_Click(object sender, EventArgs e)
        {
            // Null tells the caller nothing was saved; the Escape key reaches this handler too,
            // because cancelBt is the form's CancelButton.
            subscriberSetter.Invoke(null);
            Close();
        }

        /// <summary>
        /// A missing phone number, or an admin without a password, is refused and the dialog stays
        /// open.
        /// </summary>
        private void saveBt_Click(object sender, EventArgs e)
        {
            // Trimmed, so a number of only spaces is refused; with several subscribers the
            // disabled box still holds the first subscriber's number and is checked as well.
            if (phoneBox.Text.Trim().Length == 0)
            {
                new MemoMessageBox(Properties.Messages.warning_label, Properties.Messages.error_message_id_1).ShowDialog();
                return;
            }
            // The password is not trimmed, so a single space counts as a password.
            if (adminBox.Checked && adminPasswordBox.Text.Length == 0)
            {
                new MemoMessageBox(Properties.Messages.warning_label, Properties.Messages.error_message_id_2).ShowDialog();
                return;
            }
            ControlGsm edited = new ControlGsm();
            foreach (ControlGsmAbonents model in subscribers.abonents)
            {
                // Starting from the model's own description and number lets each of several
                // subscribers keep them while sharing every other setting.
                ControlGsmAbonents subscriber = new ControlGsmAbonents(model.descryption, model.phoneNumber);
                if (subscribers.abonents.Count == 1)
                {
                    // Only a single subscriber takes the edited number, stored trimmed, and
                    // description.
                    subscriber.phoneNumber = phoneBox.Text.Trim();
                    subscriber.descryption = descryptionBox.Text;
                }
                subscriber.clipControlledChannels = Get_channels(clipBoxes);
                subscriber.smsControlledChannels = Get_channels(smsBoxes);
                subscriber.statusChannels = Get_channels(statusBoxes);
                // With the admin box unchecked none of these fields are assigned, so they keep
                // what the ControlGsmAbonents constructor gives them, not the model's values.
                if (adminBox.Checked)
                {
                    subscriber.adminRole = true;
                    subscriber.adminPassword = adminPasswordBox.Text;
                    // A checked but disabled box saves false, e.g. when another subscriber is
                    // already superadmin.
                    subscriber.superadmin = superadminBox.Enabled && superadminBox.Checked;
                    subscriber.notificationWhenInputActiveChannels = Get_channels(activeNotificationBoxes);
                    subscriber.notificationWhenInputInactiveChannels = Get_channels(inactiveNotificationBoxes);
                }
                edited.abonents.Add(subscriber);
            }
            // The callback receives the new ControlGsm before the form closes.
            subscriberSetter.Invoke(edited);
            Close();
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
        /// Creates and lays out every control; the Polish texts set here show only until
        /// Set_language replaces them, and the adminBox, cancelBt and saveBt handlers are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.abonentsSettingsGroup = new System.Windows.Forms.GroupBox();
            this.phoneLb = new System.Windows.Forms.Label();
            this.phoneBox = new System.Windows.Forms.TextBox();
            this.descryptionLb = new System.Windows.Forms.Label();
            this.descryptionBox = new System.Windows.Forms.TextBox();
            this.clipCtrlLb = new System.Windows.Forms.Label();
            this.clipControlOut1Box = new System.Windows.Forms.CheckBox();
            this.clipControlOut2Box = new System.Windows.Forms.CheckBox();
            this.clipControlOut3Box = new System.Windows.Forms.CheckBox();
            this.clipControlOut4Box = new System.Windows.Forms.CheckBox();
            this.smsCtrlLb = new System.Windows.Forms.Label();
            this.smsControlOut1Box = new System.Windows.Forms.CheckBox();
            this.smsControlOut2Box = new System.Windows.Forms.CheckBox();
            this.smsControlOut3Box = new System.Windows.Forms.CheckBox();
            this.smsControlOut4Box = new System.Windows.Forms.CheckBox();
            this.statusLb = new System.Windows.Forms.Label();
            this.in1StatusInfoBox = new System.Windows.Forms.CheckBox();
            this.in2StatusInfoBox = new System.Windows.Forms.CheckBox();
            this.in3StatusInfoBox = new System.Windows.Forms.CheckBox();
            this.adminBox = new System.Windows.Forms.CheckBox();
            this.adminPasswordLb = new System.Windows.Forms.Label();
            this.adminPasswordBox = new System.Windows.Forms.TextBox();
            this.superadminBox = new System.Windows.Forms.CheckBox();
            this.activeNotificationLb = new System.Windows.Forms.Label();
            this.in1ActiveNotificationBox = new System.Windows.Forms.CheckBox();
            this.in2ActiveNotificationBox = new System.Windows.Forms.CheckBox();
            this.in3ActiveNotificationBox = new System.Windows.Forms.CheckBox();
            this.inactiveNotificationLb = new System.Windows.Forms.Label();
            this.in1InactiveNotificationBox = new System.Windows.Forms.CheckBox();
            this.in2InactiveNotificationBox = new System.Windows.Forms.CheckBox();
            this.in3InactiveNotificationBox = new System.Windows.Forms.CheckBox();
            this.cancelBt = new System.Windows.Forms.Button();
            this.saveBt = new System.Windows.Forms.Button();
            this.abonentsSettingsGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // abonentsSettingsGroup
            // 
            this.abonentsSettingsGroup.BackColor = System.Drawing.Color.White;
            this.abonentsSettingsGroup.Controls.Add(this.phoneLb);
            this.abonentsSettingsGroup.Controls.Add(this.phoneBox);
            this.abonentsSettingsGroup.Controls.Add(this.descryptionLb);
            this.abonentsSettingsGroup.Controls.Add(this.descryptionBox);
            this.abonentsSettingsGroup.Controls.Add(this.clipCtrlLb);
            this.abonentsSettingsGroup.Controls.Add(this.clipControlOut1Box);
            this.abonentsSettingsGroup.Controls.Add(this.clipControlOut2Box);
            this.abonentsSettingsGroup.Controls.Add(this.clipControlOut3Box);
            this.abonentsSettingsGroup.Controls.Add(this.clipControlOut4Box);
            this.abonentsSettingsGroup.Controls.Add(this.smsCtrlLb);
            this.abonentsSettingsGroup.Controls.Add(this.smsControlOut1Box);
            this.abonentsSettingsGroup.Controls.Add(this.smsControlOut2Box);
            this.abonentsSettingsGroup.Controls.Add(this.smsControlOut3Box);
            this.abonentsSettingsGroup.Controls.Add(this.smsControlOut4Box);
            this.abonentsSettingsGroup.Controls.Add(this.statusLb);
            this.abonentsSettingsGroup.Controls.Add(this.in1StatusInfoBox);
            this.abonentsSettingsGroup.Controls.Add(this.in2StatusInfoBox);
            this.abonentsSettingsGroup.Controls.Add(this.in3StatusInfoBox);
            this.abonentsSettingsGroup.Controls.Add(this.adminBox);
            this.abonentsSettingsGroup.Controls.Add(this.adminPasswordLb);
            this.abonentsSettingsGroup.Controls.Add(this.adminPasswordBox);
            this.abonentsSettingsGroup.Controls.Add(this.superadminBox);
            this.abonentsSettingsGroup.Controls.Add(this.activeNotificationLb);
            this.abonentsSettingsGroup.Controls.Add(this.in1ActiveNotificationBox);
            this.abonentsSettingsGroup.Controls.Add(this.in2ActiveNotificationBox);
            this.abonentsSettingsGroup.Controls.Add(this.in3ActiveNotificationBox);
            this.abonentsSettingsGroup.Controls.Add(this.inactiveNotificationLb);
            this.abonentsSettingsGroup.Controls.Add(this.in1InactiveNotificationBox);
            this.abonentsSettingsGroup.Controls.Add(this.in2InactiveNotificationBox);
            this.abonentsSettingsGroup.Controls.Add(this.in3InactiveNotificationBox);
            this.abonentsSettingsGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.abonentsSettingsGroup.Location = new System.Drawing.Point(10, 12);
            this.abonentsSettingsGroup.Name = "abonentsSettingsGroup";
            this.abonentsSettingsGroup.Size = new System.Drawing.Size(457, 310);
            this.abonentsSettingsGroup.TabIndex = 0;
            this.abonentsSettingsGroup.TabStop = false;
            this.abonentsSettingsGroup.Text = "Ustawienia abonenta";
            // 
            // phoneLb
            // 
            this.phoneLb.AutoSize = true;
            this.phoneLb.Location = new System.Drawing.Point(26, 28);
            this.phoneLb.Name = "phoneLb";
            this.phoneLb.TabIndex = 1;
            this.phoneLb.Text = "Numer telefonu";
            // 
            // phoneBox
            // 
            this.phoneBox.Location = new System.Drawing.Point(200, 25);
            this.phoneBox.MaxLength = 16;
            this.phoneBox.Name = "phoneBox";
            this.phoneBox.Size = new System.Drawing.Size(200, 20);
            this.phoneBox.TabIndex = 2;
            // 
            // descryptionLb
            // 
            this.descryptionLb.AutoSize = true;
            this.descryptionLb.Location = new System.Drawing.Point(26, 56);
            this.descryptionLb.Name = "descryptionLb";
            this.descryptionLb.TabIndex = 3;
            this.descryptionLb.Text = "Opis";
            // 
            // descryptionBox
            // 
            this.descryptionBox.Location = new System.Drawing.Point(200, 53);
            this.descryptionBox.MaxLength = 32;
            this.descryptionBox.Name = "descryptionBox";
            this.descryptionBox.Size = new System.Drawing.Size(200, 20);
            this.descryptionBox.TabIndex = 4;
            // 
            // clipCtrlLb
            // 
            this.clipCtrlLb.AutoSize = true;
            this.clipCtrlLb.Location = new System.Drawing.Point(26, 88);
            this.clipCtrlLb.Name = "clipCtrlLb";
            this.clipCtrlLb.TabIndex = 5;
            this.clipCtrlLb.Text = "Clip-em steruje:";
            // 
            // clipControlOut1Box
            // 
            this.clipControlOut1Box.AutoSize = true;
            this.clipControlOut1Box.Location = new System.Drawing.Point(200, 87);
            this.clipControlOut1Box.Name = "clipControlOut1Box";
            this.clipControlOut1Box.TabIndex = 6;
            this.clipControlOut1Box.Text = "OUT 1";
            this.clipControlOut1Box.UseVisualStyleBackColor = true;
            // 
            // clipControlOut2Box
            // 
            this.clipControlOut2Box.AutoSize = true;
            this.clipControlOut2Box.Location = new System.Drawing.Point(260, 87);
            this.clipControlOut2Box.Name = "clipControlOut2Box";
            this.clipControlOut2Box.TabIndex = 7;
            this.clipControlOut2Box.Text = "OUT 2";
            this.clipControlOut2Box.UseVisualStyleBackColor = true;
            // 
            // clipControlOut3Box
            // 
            this.clipControlOut3Box.AutoSize = true;
            this.clipControlOut3Box.Location = new System.Drawing.Point(320, 87);
            this.clipControlOut3Box.Name = "clipControlOut3Box";
            this.clipControlOut3Box.TabIndex = 8;
            this.clipControlOut3Box.Text = "OUT 3";
            this.clipControlOut3Box.UseVisualStyleBackColor = true;
            // 
            // clipControlOut4Box
            // 
            this.clipControlOut4Box.AutoSize = true;
            this.clipControlOut4Box.Location = new System.Drawing.Point(380, 87);
            this.clipControlOut4Box.Name = "clipControlOut4Box";
            this.clipControlOut4Box.TabIndex = 9;
            this.clipControlOut4Box.Text = "OUT 4";
            this.clipControlOut4Box.UseVisualStyleBackColor = true;
            // 
            // smsCtrlLb
            // 
            this.smsCtrlLb.AutoSize = true;
            this.smsCtrlLb.Location = new System.Drawing.Point(26, 114);
            this.smsCtrlLb.Name = "smsCtrlLb";
            this.smsCtrlLb.TabIndex = 10;
            this.smsCtrlLb.Text = "SMS-ami steruje:";
            // 
            // smsControlOut1Box
            // 
            this.smsControlOut1Box.AutoSize = true;
            this.smsControlOut1Box.Location = new System.Drawing.Point(200, 113);
            this.smsControlOut1Box.Name = "smsControlOut1Box";
            this.smsControlOut1Box.TabIndex = 11;
            this.smsControlOut1Box.Text = "OUT 1";
            this.smsControlOut1Box.UseVisualStyleBackColor = true;
            // 
            // smsControlOut2Box
            // 
            this.smsControlOut2Box.AutoSize = true;
            this.smsControlOut2Box.Location = new System.Drawing.Point(260, 113);
            this.smsControlOut2Box.Name = "smsControlOut2Box";
            this.smsControlOut2Box.TabIndex = 12;
            this.smsControlOut2Box.Text = "OUT 2";
            this.smsControlOut2Box.UseVisualStyleBackColor = true;
            // 
            // smsControlOut3Box
            // 
            this.smsControlOut3Box.AutoSize = true;
            this.smsControlOut3Box.Location = new System.Drawing.Point(320, 113);
            this.smsControlOut3Box.Name = "smsControlOut3Box";
            this.smsControlOut3Box.TabIndex = 13;
            this.smsControlOut3Box.Text = "OUT 3";
            this.smsControlOut3Box.UseVisualStyleBackColor = true;
            // 
            // smsControlOut4Box
            // 
            this.smsControlOut4Box.AutoSize = true;
            this.smsControlOut4Box.Location = new System.Drawing.Point(380, 113);
            this.smsControlOut4Box.Name = "smsControlOut4Box";
            this.smsControlOut4Box.TabIndex = 14;
            this.smsControlOut4Box.Text = "OUT 4";
            this.smsControlOut4Box.UseVisualStyleBackColor = true;
            // 
            // statusLb
            // 
            this.statusLb.AutoSize = true;
            this.statusLb.Location = new System.Drawing.Point(26, 140);
            this.statusLb.Name = "statusLb";
            this.statusLb.TabIndex = 15;
            this.statusLb.Text = "Status zawiera informację o:";
            // 
            // in1StatusInfoBox
            // 
            this.in1StatusInfoBox.AutoSize = true;
            this.in1StatusInfoBox.Location = new System.Drawing.Point(200, 139);
            this.in1StatusInfoBox.Name = "in1StatusInfoBox";
            this.in1StatusInfoBox.TabIndex = 16;
            this.in1StatusInfoBox.Text = "IN 1";
            this.in1StatusInfoBox.UseVisualStyleBackColor = true;
            // 
            // in2StatusInfoBox
            // 
            this.in2StatusInfoBox.AutoSize = true;
            this.in2StatusInfoBox.Location = new System.Drawing.Point(260, 139);
            this.in2StatusInfoBox.Name = "in2StatusInfoBox";
            this.in2StatusInfoBox.TabIndex = 17;
            this.in2StatusInfoBox.Text = "IN 2";
            this.in2StatusInfoBox.UseVisualStyleBackColor = true;
            // 
            // in3StatusInfoBox
            // 
            this.in3StatusInfoBox.AutoSize = true;
            this.in3StatusInfoBox.Location = new System.Drawing.Point(320, 139);
            this.in3StatusInfoBox.Name = "in3StatusInfoBox";
            this.in3StatusInfoBox.TabIndex = 18;
            this.in3StatusInfoBox.Text = "IN 3";
            this.in3StatusInfoBox.UseVisualStyleBackColor = true;
            // 
            // adminBox
            // 
            this.adminBox.AutoSize = true;
            this.adminBox.Location = new System.Drawing.Point(26, 172);
            this.adminBox.Name = "adminBox";
            this.adminBox.TabIndex = 19;
            this.adminBox.Text = "Administrator";
            this.adminBox.UseVisualStyleBackColor = true;
            this.adminBox.CheckedChanged += new System.EventHandler(this.adminBox_CheckedChanged);
            // 
            // adminPasswordLb
            // 
            this.adminPasswordLb.AutoSize = true;
            this.adminPasswordLb.Location = new System.Drawing.Point(26, 200);
            this.adminPasswordLb.Name = "adminPasswordLb";
            this.adminPasswordLb.TabIndex = 20;
            this.adminPasswordLb.Text = "Hasło administratora:";
            // 
            // adminPasswordBox
            // 
            this.adminPasswordBox.Location = new System.Drawing.Point(200, 197);
            this.adminPasswordBox.MaxLength = 16;
            this.adminPasswordBox.Name = "adminPasswordBox";
            this.adminPasswordBox.Size = new System.Drawing.Size(200, 20);
            this.adminPasswordBox.TabIndex = 21;
            // 
            // superadminBox
            // 
            this.superadminBox.AutoSize = true;
            this.superadminBox.Location = new System.Drawing.Point(26, 226);
            this.superadminBox.Name = "superadminBox";
            this.superadminBox.TabIndex = 22;
            this.superadminBox.Text = "Superadministrator";
            this.superadminBox.UseVisualStyleBackColor = true;
            // 
            // activeNotificationLb
            // 
            this.activeNotificationLb.AutoSize = true;
            this.activeNotificationLb.Location = new System.Drawing.Point(26, 254);
            this.activeNotificationLb.Name = "activeNotificationLb";
            this.activeNotificationLb.TabIndex = 23;
            this.activeNotificationLb.Text = "Powiadomienie o aktywacji:";
            // 
            // in1ActiveNotificationBox
            // 
            this.in1ActiveNotificationBox.AutoSize = true;
            this.in1ActiveNotificationBox.Location = new System.Drawing.Point(200, 253);
            this.in1ActiveNotificationBox.Name = "in1ActiveNotificationBox";
            this.in1ActiveNotificationBox.TabIndex = 24;
            this.in1ActiveNotificationBox.Text = "IN 1";
            this.in1ActiveNotificationBox.UseVisualStyleBackColor = true;
            // 
            // in2ActiveNotificationBox
            // 
            this.in2ActiveNotificationBox.AutoSize = true;
            this.in2ActiveNotificationBox.Location = new System.Drawing.Point(260, 253);
            this.in2ActiveNotificationBox.Name = "in2ActiveNotificationBox";
            this.in2ActiveNotificationBox.TabIndex = 25;
            this.in2ActiveNotificationBox.Text = "IN 2";
            this.in2ActiveNotificationBox.UseVisualStyleBackColor = true;
            // 
            // in3ActiveNotificationBox
            // 
            this.in3ActiveNotificationBox.AutoSize = true;
            this.in3ActiveNotificationBox.Location = new System.Drawing.Point(320, 253);
            this.in3ActiveNotificationBox.Name = "in3ActiveNotificationBox";
            this.in3ActiveNotificationBox.TabIndex = 26;
            this.in3ActiveNotificationBox.Text = "IN 3";
            this.in3ActiveNotificationBox.UseVisualStyleBackColor = true;
            // 
            // inactiveNotificationLb
            // 
            this.inactiveNotificationLb.AutoSize = true;
            this.inactiveNotificationLb.Location = new System.Drawing.Point(26, 280);
            this.inactiveNotificationLb.Name = "inactiveNotificationLb";
            this.inactiveNotificationLb.TabIndex = 27;
            this.inactiveNotificationLb.Text = "Powiadomienie o dezaktywacji:";
            // 
            // in1InactiveNotificationBox
            // 
            this.in1InactiveNotificationBox.AutoSize = true;
            this.in1InactiveNotificationBox.Location = new System.Drawing.Point(200, 279);
            this.in1InactiveNotificationBox.Name = "in1InactiveNotificationBox";
            this.in1InactiveNotificationBox.TabIndex = 28;
            this.in1InactiveNotificationBox.Text = "IN 1";
            this.in1InactiveNotificationBox.UseVisualStyleBackColor = true;
            // 
            // in2InactiveNotificationBox
            // 
            this.in2InactiveNotificationBox.AutoSize = true;
            this.in2InactiveNotificationBox.Location = new System.Drawing.Point(260, 279);
            this.in2InactiveNotificationBox.Name = "in2InactiveNotificationBox";
            this.in2InactiveNotificationBox.TabIndex = 29;
            this.in2InactiveNotificationBox.Text = "IN 2";
            this.in2InactiveNotificationBox.UseVisualStyleBackColor = true;
            // 
            // in3InactiveNotificationBox
            // 
            this.in3InactiveNotificationBox.AutoSize = true;
            this.in3InactiveNotificationBox.Location = new System.Drawing.Point(320, 279);
            this.in3InactiveNotificationBox.Name = "in3InactiveNotificationBox";
            this.in3InactiveNotificationBox.TabIndex = 30;
            this.in3InactiveNotificationBox.Text = "IN 3";
            this.in3InactiveNotificationBox.UseVisualStyleBackColor = true;
            // 
            // cancelBt
            // 
            this.cancelBt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBt.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.cancelBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelBt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cancelBt.Location = new System.Drawing.Point(258, 335);
            this.cancelBt.Name = "cancelBt";
            this.cancelBt.Size = new System.Drawing.Size(75, 23);
            this.cancelBt.TabIndex = 2;
            this.cancelBt.Text = "Anuluj";
            this.cancelBt.UseVisualStyleBackColor = true;
            this.cancelBt.Click += new System.EventHandler(this.cancelBt_Click);
            // 
            // saveBt
            // 
            this.saveBt.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(124)))), ((int)(((byte)(199)))));
            this.saveBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveBt.ForeColor = System.Drawing.Color.DodgerBlue;
            this.saveBt.Location = new System.Drawing.Point(145, 335);
            this.saveBt.Name = "saveBt";
            this.saveBt.Size = new System.Drawing.Size(75, 23);
            this.saveBt.TabIndex = 1;
            this.saveBt.Text = "Zapisz";
            this.saveBt.UseVisualStyleBackColor = true;
            this.saveBt.Click += new System.EventHandler(this.saveBt_Click);
            // 
            // Subscriber_Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cancelBt;
            this.ClientSize = new System.Drawing.Size(479, 370);
            this.Controls.Add(this.cancelBt);
            this.Controls.Add(this.saveBt);
            this.Controls.Add(this.abonentsSettingsGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Subscriber_Options";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Memo manager";
            this.abonentsSettingsGroup.ResumeLayout(false);
            this.abonentsSettingsGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private GroupBox abonentsSettingsGroup;
        private Label phoneLb;
        private TextBox phoneBox;
        private Label descryptionLb;
        private TextBox descryptionBox;
        private Label clipCtrlLb;
        private CheckBox clipControlOut1Box;
        private CheckBox clipControlOut2Box;
        private CheckBox clipControlOut3Box;
        private CheckBox clipControlOut4Box;
        private Label smsCtrlLb;
        private CheckBox smsControlOut1Box;
        private CheckBox smsControlOut2Box;
        private CheckBox smsControlOut3Box;
        private CheckBox smsControlOut4Box;
        private Label statusLb;
        private CheckBox in1StatusInfoBox;
        private CheckBox in2StatusInfoBox;
        private CheckBox in3StatusInfoBox;
        private CheckBox adminBox;
        private Label adminPasswordLb;
        private TextBox adminPasswordBox;
        private CheckBox superadminBox;
        private Label activeNotificationLb;
        private CheckBox in1ActiveNotificationBox;
        private CheckBox in2ActiveNotificationBox;
        private CheckBox in3ActiveNotificationBox;
        private Label inactiveNotificationLb;
        private CheckBox in1InactiveNotificationBox;
        private CheckBox in2InactiveNotificationBox;
        private CheckBox in3InactiveNotificationBox;
        private Button cancelBt;
        private Button saveBt;
    }
}
