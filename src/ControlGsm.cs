/*
 * Holds a data model for a GSM-controlled device: a description, a firmware version number, one
 * settings object and a list of subscriber entries. Each constructor starts every string at empty
 * and every list as a new empty list, so readers can iterate or append without null checks.
 * Subscriber entries are added and removed only through the owning device's list methods, and a
 * subscriber can be cloned with list contents copied into fresh lists.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using memo_plus;
namespace memo_plus
{
    public class ControlGsm
    {
        public string descryption;
        public ControlGsmSettings settings;
        /// <summary>
        /// Order is list insertion order; nothing here sorts it or checks for duplicate phone
        /// numbers.
        /// </summary>
        public List<ControlGsmAbonents> abonents;
        public int firmwareVersion;
        /// <summary>
        /// Creates the subscriber list and settings up front, so Add and Delete work right after
        /// construction; descryption stays null until set.
        /// </summary>
        public ControlGsm()
        {
            abonents = new List<ControlGsmAbonents>();
            settings = new ControlGsmSettings();
        }
        /// <summary>
        /// Appends without checks, so the same object or a null can be added more than once.
        /// </summary>
        public void Add_abonent_to_list(ControlGsmAbonents abonent)
        {
            abonents.Add(abonent);
        }
        /// <summary>
        /// ControlGsmAbonents does not override Equals, so this matches by reference: only the
        /// first occurrence of that exact instance is removed, and a value-equal copy made with the
        /// copy constructor is not found. Returns silently if nothing matches.
        /// </summary>
        public void Delete_abonent_from_list(ControlGsmAbonents abonent)
        {
            abonents.Remove(abonent);
        }
    }
    /// <summary>
    /// Device-wide configuration; the numeric and boolean fields start at their defaults of zero
    /// and false.
    /// </summary>
    public class ControlGsmSettings
    {
        public int firmware;
        public int hardwareVersion;
        public int dataStructureId;
        public string guestSmsPassword;
        public string guestClipPassword;
        public int maxSmsNumber;
        public int language;
        public bool addedInformation;
        public bool confirmControlSms;
        public bool sendStatusWhenControlled;
        public bool silentMode;
        public string in1Name;
        public string in2Name;
        public string in3Name;
        public string in1ActiveNotification;
        public string in2ActiveNotification;
        public string in3ActiveNotification;
        public string in1InactiveNotification;
        public string in2InactiveNotification;
        public string in3InactiveNotification;
        public bool in1NoType;
        public bool in2NoType;
        public bool in3NoType;
        public string out1Name;
        public string out2Name;
        public string out3Name;
        public string out4Name;
        public bool out1Operable;
        public bool out2Operable;
        public bool out3Operable;
        public bool out4Operable;
        public int out1ActivTime;
        public int out2ActivTime;
        public bool guestControllViaClipWithPassword;
        public bool guestControllViaSmsWithPassword;
        /// <summary>
        /// Channel numbers as plain ints; nothing here limits their range or prevents repeats.
        /// </summary>
        public List<int> guestClipControlledChannels;
        public List<int> guestSmsControlledChannels;

        /// <summary>
        /// Sets every string to empty and both channel lists to new empty lists; numeric and
        /// boolean fields are left at their defaults.
        /// </summary>
        public ControlGsmSettings()
        {
            guestSmsPassword = "";
            guestClipPassword = "";
            in1Name = "";
            in2Name = "";
            in3Name = "";
            in1ActiveNotification = "";
            in2ActiveNotification = "";
            in3ActiveNotification = "";
            in1InactiveNotification = "";
            in2InactiveNotification = "";
            in3InactiveNotification = "";
            out1Name = "";
            out2Name = "";
            out3Name = "";
            out4Name = "";
            guestClipControlledChannels = new List<int>();
            guestSmsControlledChannels = new List<int>();
        }
    }
    /// <summary>
    /// One subscriber entry: a phone number, role flags and per-purpose channel lists.
    /// </summary>
    public class ControlGsmAbonents
    {
        public string phoneNumber;
        public string descryption;
        public List<int> clipControlledChannels;
        public List<int> smsControlledChannels;
        public List<int> statusChannels;
        public bool adminRole;
        public bool superadmin;
        public string adminPassword;
        public List<int> notificationWhenInputActiveChannels;
        public List<int> notificationWhenInputInactiveChannels;
        public bool presentBit = true;

        public ControlGsmAbonents()
        {
            phoneNumber = "";
            descryption = "";
            adminRole = false;
            superadmin = false;
            adminPassword = "";
            presentBit = true;
            clipControlledChannels = new List<int>();
            smsControlledChannels = new List<int>();
            statusChannels = new List<int>();
            notificationWhenInputActiveChannels = new List<int>();
            notificationWhenInputInactiveChannels = new List<int>();
        }
        /// <summary>
        /// Copies scalars from model and creates five new lists filled by AddRange, so later edits
        /// to either object's lists don't affect the other. The strings are shared references,
        /// which is fine because strings are immutable.
        /// </summary>
        public ControlGsmAbonents(ControlGsmAbonents model)
        {
            clipControlledChannels = new List<int>();
            smsControlledChannels = new List<int>();
            statusChannels = new List<int>();
            notificationWhenInputActiveChannels = new List<int>();
            notificationWhenInputInactiveChannels = new List<int>();
            phoneNumber = model.phoneNumber;
            descryption = model.descryption;
            clipControlledChannels.AddRange(model.clipControlledChannels);
            smsControlledChannels.AddRange(model.smsControlledChannels);
            statusChannels.AddRange(model.statusChannels);
            adminRole = model.adminRole;
            superadmin = model.superadmin;
            adminPassword = model.adminPassword;
            notificationWhenInputActiveChannels.AddRange(model.notificationWhenInputActiveChannels);
            notificationWhenInputInactiveChannels.AddRange(model.notificationWhenInputInactiveChannels);
        }
        /// <summary>
        /// Parameter order is description first, then number; swapping them would silently store
        /// the phone number as the description.
        /// </summary>
        public ControlGsmAbonents(string descryption,string number)
        {
            clipControlledChannels = new List<int>();
            smsControlledChannels = new List<int>();
            statusChannels = new List<int>();
            notificationWhenInputActiveChannels = new List<int>();
            notificationWhenInputInactiveChannels = new List<int>();
            phoneNumber = number;
            this.descryption = descryption;
            adminRole = false;
            superadmin = false;
            adminPassword = "";
            presentBit = true;
        }
    }
}
