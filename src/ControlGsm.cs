using System.Collections.Generic;
using System.Windows.Forms;
using memo_plus;
using RENLABEXBasicTypes;
namespace memo_plus
{
    /// <summary>
    /// The constructor creates an empty abonent list and default settings, so neither starts out
    /// null.
    /// </summary>
    public class ControlGsm
    {
        public string descryption;
        public ControlGsmSettings settings;
        public List<ControlGsmAbonents> abonents;
        public int firmwareVersion;
        public ControlGsm()
        {
            abonents = new List<ControlGsmAbonents>();
            settings = new ControlGsmSettings();
        }
        public void Add_abonent_to_list(ControlGsmAbonents abonent)
        {
            // No duplicate or null check is made here, so the same abonent can be added twice.
            abonents.Add(abonent);
        }
        public void Delete_abonent_from_list(ControlGsmAbonents abonent)
        {
            // Remove matches by reference, since ControlGsmAbonents does not override Equals; a
            // copy made with the copy constructor will not remove its source. Only the first match
            // goes, and a missing abonent is ignored.
            abonents.Remove(abonent);
        }
    }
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
        /// Copy constructor: each channel list is a new list filled with the model's values, so
        /// editing the copy's channels never changes the model. presentBit is not copied and keeps
        /// its initializer value true. The model and its lists must be non-null, or AddRange
        /// throws.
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
        /// The number is stored as given, without validation; all channel lists start empty and the
        /// abonent has no admin rights.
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
