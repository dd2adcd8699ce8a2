/*
 * Main window of a desktop tool that works with a USB-attached MemoDevice and with local copies of
 * its files. The class declares the Win32 interop it relies on: SetupAPI calls to enumerate device
 * interfaces and read their details, window registration for device-change messages, and raw
 * CreateFile/ReadFile/WriteFile access. A large set of fields holds shared state: device handles
 * and path, scroll positions, copy and edit bookkeeping, colour triples, and the user-facing
 * texts. The constructor lays the controls out first, records whether the device is already
 * present, and starts the plug timer. It then prepares the data folder, settles on one of four
 * interface languages, and fills the local backup and firmware lists.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Microsoft.Win32.SafeHandles;
using Microsoft.Win32;
using System.Threading;
using System.IO;
using System.Drawing.Imaging;
using DTM.CloudFlex.Models.Receivers.Controllers;

namespace memo_plus
{
	/// <summary>
	/// Podsumowanie informacji o Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fixed interface-class GUID assembled from its numeric parts; as an instance field
		/// initializer it is built once per form, before the constructor body runs.
		/// </summary>
		System.Guid InterfaceClassGuid = new System.Guid(0xA5DCBF10, 0x6530, 0x11D2, 0x90, 0x1F, 0x00, 0xC0, 0x4F, 0xB9, 0x51, 0xED);

		/* constants */
		internal const uint DIGCF_PRESENT = 0x00000002;
		/// <summary>
		/// Flag values for SetupDiGetClassDevs; OR-ing them asks for interface-based enumeration
		/// limited to devices currently present, so the values must match the native ones bit for
		/// bit.
		/// </summary>
		internal const uint DIGCF_DEVICEINTERFACE = 0x00000010;

		internal const short FILE_ATTRIBUTE_NORMAL = 0x80;
		/// <summary>
		/// Stored as a short so that -1 matches the all-ones handle value Win32 returns on failure;
		/// with SafeFileHandle, IsInvalid is the usual way to test that result.
		/// </summary>
		internal const short INVALID_HANDLE_VALUE = -1;
		/// <summary>
		/// Access and share flags for CreateFile are bit masks, so read/write access is
		/// GENERIC_READ | GENERIC_WRITE and both share modes can be combined the same way.
		/// </summary>
		internal const uint GENERIC_READ = 0x80000000;
		internal const uint GENERIC_WRITE = 0x40000000;
		internal const uint CREATE_NEW = 1;
		internal const uint CREATE_ALWAYS = 2;
		/// <summary>
		/// Creation dispositions are plain values, not flags: OPEN_EXISTING fails if the path does
		/// not exist, CREATE_NEW fails if it does, and CREATE_ALWAYS truncates or creates.
		/// </summary>
		internal const uint OPEN_EXISTING = 3;
		internal const uint FILE_SHARE_READ = 0x00000001;
		internal const uint FILE_SHARE_WRITE = 0x00000002;

		/// <summary>
		/// Window message and event codes that arrive in WndProc; DBT_* values come in wParam of a
		/// WM_DEVICECHANGE message and tell arrival, pending removal, completed removal or a
		/// configuration change apart.
		/// </summary>
		internal const uint WM_DEVICECHANGE = 0x0219;
		internal const uint DBT_DEVICEARRIVAL = 0x8000;
		internal const uint DBT_DEVICEREMOVEPENDING = 0x8003;
		internal const uint DBT_DEVICEREMOVECOMPLETE = 0x8004;
		internal const uint DBT_CONFIGCHANGED = 0x18;
		/// <summary>
		/// Device type tag written into the notification filter so that interface-class events,
		/// rather than volume or port events, are delivered.
		/// </summary>
		internal const uint DBT_DEVTYP_DEVICEINTERFACE = 5;
		/// <summary>
		/// Flag for RegisterDeviceNotification meaning the recipient argument is a window handle,
		/// so messages go to this form's message loop.
		/// </summary>
		internal const uint DEVICE_NOTIFY_WINDOW_HANDLE = 0;
		internal const uint ERROR_SUCCESS = 0;
		/// <summary>
		/// Win32 error code returned by Marshal.GetLastWin32Error when an enumeration index has
		/// passed the last member; it marks the normal end of a SetupDiEnum* loop, not a failure.
		/// </summary>
		internal const uint ERROR_NO_MORE_ITEMS = 259;
		/// <summary>
		/// Property selector for SetupDiGetDeviceRegistryProperty that returns the hardware ID list
		/// as a multi-string.
		/// </summary>
		internal const uint SPDRP_HARDWAREID = 0x00000001;

		/// <summary>
		/// Sequential layout keeps the fields in declared order so the marshaller produces the same
		/// memory image the native struct has.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		internal struct SP_DEVICE_INTERFACE_DATA
		{
			/// <summary>
			/// Must be set to Marshal.SizeOf of this struct before the struct is passed in;
			/// SetupAPI rejects calls whose cbSize does not match its expected size.
			/// </summary>
			internal uint cbSize;
			internal System.Guid InterfaceClassGuid;
			internal uint Flags;
			/// <summary>
			/// Because this field is pointer-sized, the struct size differs between 32-bit and
			/// 64-bit processes, so cbSize has to be computed at run time rather than written as a
			/// constant.
			/// </summary>
			internal IntPtr Reserved;
		}

		/// <summary>
		/// Same layout rule as above; this struct identifies one device in a device information
		/// set, not one interface.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		internal struct SP_DEVINFO_DATA
		{
			internal uint cbSize;
			internal System.Guid ClassGuid;
			/// <summary>
			/// Device instance handle that the configuration manager functions accept to identify
			/// this device node.
			/// </summary>
			internal uint DevInst;
			internal IntPtr Reserved;
		}

		/* methods */
		[DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		internal static extern IntPtr SetupDiGetClassDevs(
            ref System.Guid ClassGuid,
            IntPtr Enumerator,
            IntPtr hwndParent,
            uint Flags
            );

		/// <summary>
		/// Called with MemberIndex counting up from 0; each true result fills DeviceInterfaceData,
		/// and the loop ends when it returns false with ERROR_NO_MORE_ITEMS.
		/// </summary>
		[DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		// 1st form using a ClassGUID only, with Enumerator = IntPtr.Zero
		internal static extern bool SetupDiEnumDeviceInterfaces(
            IntPtr DeviceInfoSet,
            IntPtr DeviceInfoData,
            ref System.Guid InterfaceClassGuid,
            uint MemberIndex,
            ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData
            );

		/// <summary>
		/// Frees the list returned by SetupDiGetClassDevs; every successful SetupDiGetClassDevs
		/// needs a matching call or the native list stays allocated.
		/// </summary>
		[DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		internal static extern bool SetupDiDestroyDeviceInfoList(
            IntPtr DeviceInfoSet
            );

		/// <summary>
		/// Walks devices, not interfaces, in the same information set; the index handling and end
		/// condition match SetupDiEnumDeviceInterfaces.
		/// </summary>
		[DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		internal static extern bool SetupDiEnumDeviceInfo(
            IntPtr DeviceInfoSet,
            uint MemberIndex,
            ref SP_DEVINFO_DATA DeviceInterfaceData
            );

		/// <summary>
		/// Usual two-step use: call with a zero buffer to learn RequiredSize, allocate that many
		/// bytes of unmanaged memory, then call again with the buffer to read the property.
		/// </summary>
		[DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		internal static extern bool SetupDiGetDeviceRegistryProperty(
			IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, uint Property, ref uint PropertyRegDataType,
			IntPtr PropertyBuffer, uint PropertyBufferSize, ref uint RequiredSize
			);

		/// <summary>
		/// Overload taking RequiredSize by reference, used for the sizing call that reports how
		/// large the detail buffer must be.
		/// </summary>
		[DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		internal static extern bool SetupDiGetDeviceInterfaceDetail(
            IntPtr DeviceInfoSet,
            ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData,
            IntPtr DeviceInterfaceDetailData,
            uint DeviceInterfaceDetailDataSize,
            ref uint RequiredSize,
            IntPtr DeviceInfoData
            );

		/// <summary>
		/// Overload taking RequiredSize as IntPtr so IntPtr.Zero can be passed on the second call,
		/// when the size is already known and need not be returned again.
		/// </summary>
		[DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		internal static extern bool SetupDiGetDeviceInterfaceDetail(
            IntPtr DeviceInfoSet,
            ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData,
            IntPtr DeviceInterfaceDetailData,
            uint DeviceInterfaceDetailDataSize,
            IntPtr RequiredSize,
            IntPtr DeviceInfoData
            );

		/// <summary>
		/// NotificationFilter points to an unmanaged filter structure the caller builds; the
		/// returned handle is zero on failure, and the last Win32 error then explains why.
		/// </summary>
		[DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		internal static extern IntPtr RegisterDeviceNotification(
            IntPtr hRecipient,
            IntPtr NotificationFilter,
            uint Flags
            );

		/// <summary>
		/// Returning SafeFileHandle lets the runtime close the native handle when the wrapper is
		/// disposed or finalized; a failed open still yields a wrapper whose IsInvalid is true.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		static extern SafeFileHandle CreateFile(
            string lpFileName,
            uint dwDesiredAccess,
            uint dwShareMode,
            IntPtr lpSecurityAttributes,
            uint dwCreationDisposition,
            uint dwFlagsAndAttributes,
            IntPtr hTemplateFile
            );

		/// <summary>
		/// The managed byte array is pinned for the call; lpNumberOfBytesWritten receives how many
		/// bytes actually went out, which can be less than requested.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		static extern bool WriteFile(
            SafeFileHandle hFile,
            byte[] lpBuffer,
            uint nNumberOfBytesToWrite,
            ref uint lpNumberOfBytesWritten,
            IntPtr lpOverlapped
            );

		/// <summary>
		/// Unlike WriteFile, the buffer here is a raw pointer, so the caller owns allocating and
		/// freeing unmanaged memory of at least nNumberOfBytesToRead bytes.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		static extern bool ReadFile(
            SafeFileHandle hFile,
            IntPtr lpBuffer,
            uint nNumberOfBytesToRead,
            ref uint lpNumberOfBytesRead,
            IntPtr lpOverlapped
            );

		/// <summary>
		/// Created during field initialization, so it already exists when the constructor first
		/// calls SetDevicePath on it.
		/// </summary>
		private MemoDevice my_Memo = new MemoDevice();

		/// <summary>
		/// Attachment flags start false; the constructor does not set them, and it records presence
		/// in memoStatus instead.
		/// </summary>
		private bool AttachedState = false;
		private bool AttachedButBroken = false;
		/// <summary>
		/// Separate handles for writing and reading; they start null, so code using them must allow
		/// for an unopened state.
		/// </summary>
		private SafeFileHandle WriteHandleToUSBDevice = null;
		private SafeFileHandle ReadHandleToUSBDevice = null;
		/// <summary>
		/// Starts null; the constructor records the device path through my_Memo.SetDevicePath
		/// rather than through this field.
		/// </summary>
		private string DevicePath = null;

		/// <summary>
		/// Two independent lists of ReceiverController objects, both empty at start.
		/// </summary>
		System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController> main_clipboard_controllers =
			new System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController>();
		int base_size = 537;
		/// <summary>
		/// Stored scroll offsets for the backup and firmware grids, one per local and device side,
		/// all starting at the top.
		/// </summary>
		int local_backup_scroll_value = 0;
		int memo_backup_scroll_value = 0;
		int local_firmware_scroll_value = 0;
		int memo_firmware_scroll_value = 0;
		System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController> my_controllers =
			new System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController>();

		/* Folder with client sets */
		System.IO.DirectoryInfo md;
		/// <summary>
		/// Set in the constructor to the full path of md, so it is null only until the constructor
		/// has run.
		/// </summary>
		string main_directory = null;

		/// <summary>
		/// Form-wide results and temporaries shared between handlers rather than passed as
		/// arguments.
		/// </summary>
		bool confirm_result = false;
		int x_base = 0;
		string ask_for_single_delete = null;
		string ask_for_multi_delete = null;
		string app_language = null;
		string prev_local_backup_name = null;
		string prev_memo_backup_name = null;
		/// <summary>
		/// Default Polish texts shown to the user; they are plain fields rather than constants, so
		/// they can be reassigned at run time.
		/// </summary>
		string copy_subname = " - kopia";
		string file_already_exist_communicate = "Plik już istnieje. Czy chcesz zamienić plik?";
		string fileAlreadyExist2 = "Plik o wskazanej nazwie już istnieje. Nazwa zosała zmieniona na: ";
		System.Collections.Generic.List<string> succesed_copied =
			new System.Collections.Generic.List<string>();
		System.Collections.Generic.List<string> l_succesed_copied =
			new System.Collections.Generic.List<string>();
		System.Collections.Generic.List<string> fm_succesed_copied =
			new System.Collections.Generic.List<string>();
		System.Collections.Generic.List<string> fml_succesed_copied =
			new System.Collections.Generic.List<string>();
		bool save_as_menu_active = false;
		bool l_save_as_menu_active = false;
		/// <summary>
		/// Four RGB triples, each starting at 245, 135, 25; keeping them separate lets each one
		/// change without affecting the others.
		/// </summary>
		int rCol = 245;
		int gCol = 135;
		int bCol = 25;
		int lrCol = 245;
		int lgCol = 135;
		int lbCol = 25;
		int flrCol = 245;
		int flgCol = 135;
		int flbCol = 25;
		int fmrCol = 245;
		int fmgCol = 135;
		int fmbCol = 25;
		/// <summary>
		/// Tooltip texts and file-dialog filters; each filter uses the "description|pattern" format
		/// OpenFileDialog and SaveFileDialog expect, e.g. "*.rrf" for the add dialog.
		/// </summary>
		string delete_file_tooltip = "Usuń plik";
		string edit_file_tooltip = "Edytuj plik";
		string export_flex_filter = "Plik FLEX (*.CFBI)|*.cfbi";
		string export_csv_filter = "Plik csv (*.csv)|*.csv";
		string csv_header = "Plik pilotów MEMO";
		string csv_create = "Utworzono";
		/// <summary>
		/// Semicolon-separated column header for CSV export: three columns here, while
		/// abonentTableHeader below has two.
		/// </summary>
		string csv_table_header = "Pozycja;Numer seryjny;Typ";
		string add_filter = "Pliki memo (*.RRF)|*.rrf";
		string firmware_filter = "Pliki firmware (*.CDF)|*.cdf";

		string abonentCsvHeader = "Plik abonentow Control GSM";
		string abonentTableHeader = "Opis;Numer telefonu";

		string file_description;
		string cannotExportMess = "Tego pliku nie można eksportować do wybranego formatu";
		bool globalIsForControlGsm = false;
		bool renameResult = false;
		bool memoStatus = false;
		int localFileTempSelectedIndex = 0;
		/// <summary>
		/// Empty-string defaults rather than null, so string operations on them work before any
		/// value is assigned.
		/// </summary>
		String copyToMemoWarning = "";
		String globFileName = "";
		String globFileDesc = "";
		string export_str = "Eksportuj";
		string no_space = "Nie można wykonać żądanej operacji. Brak miejsca na dysku.";
		string warning = "Uwaga";
		string mainFileMess = "Jeżeli planujesz użyć pliku, który właśnie był edytowany, pamiętaj aby ustawić go jako plik główny w Memo.";
		string edite_local_backup = "";
		string edite_memo_backup = "";
		/// <summary>
		/// Integer index lists, one per grid category, all empty until filled elsewhere.
		/// </summary>
		System.Collections.Generic.List<int> localControlFilesIndex = new System.Collections.Generic.List<int>();
		System.Collections.Generic.List<int> memoControlFilesIndex = new System.Collections.Generic.List<int>();
		System.Collections.Generic.List<int> mainFileIndex = new System.Collections.Generic.List<int>();
		System.Collections.Generic.List<int> mainGsmFileIndex = new System.Collections.Generic.List<int>();
		string cannotCreateDirectoryMess = "";
		string cannotWriteToSettingsFile = "";
		/* Program */
		/// <summary>
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.FlowLayoutPanel menu_fp;
		private System.Windows.Forms.OpenFileDialog open_file_dl;
		private System.Windows.Forms.Button oprogramie_bt;
		private System.Windows.Forms.Panel logo_pn;
		private System.Windows.Forms.PictureBox memo_status_pbx;
		private System.Windows.Forms.Panel menu_pn;
		private System.Windows.Forms.DataGridView memo_firmware_dgv;
		private System.Windows.Forms.Panel memo_firmware_pn;
		private System.Windows.Forms.TabPage firmware_pg;
		private System.Windows.Forms.TabControl main_tb;
		private System.Windows.Forms.Button localFilterBt;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
		private System.Windows.Forms.PictureBox memo_mini_logo_pbx;
		private System.Windows.Forms.Panel firmware_filter_pn;
		private System.Windows.Forms.TextBox version_filter_tb;
		private System.Windows.Forms.Label version_lb;
		private System.Windows.Forms.TextBox receiver_filter_tb;
		private System.Windows.Forms.Button clear_filter_bt;
		private System.Windows.Forms.Button use_filter_bt;
		private System.Windows.Forms.Label receiver_lb;
		private System.Windows.Forms.TextBox filename_filter_tb;
		private System.Windows.Forms.Label filename_lb;
		private System.Windows.Forms.Button firmware_bt;
		private System.Windows.Forms.TabPage backup_pg;
		private System.Windows.Forms.FlowLayoutPanel local_fp;
		private System.Windows.Forms.Panel memo_backup_pn;
		private System.Windows.Forms.DataGridView memo_backup_dgv;
		private System.Windows.Forms.PictureBox local_mini_logo_pbx;
		private System.Windows.Forms.DataGridView local_backup_dgv;
		private System.Windows.Forms.FlowLayoutPanel memo_fp;
		private System.Windows.Forms.Button copyFileToLocalBt;
		private System.Windows.Forms.Button copyFileToMemoBt;
		private System.Windows.Forms.PictureBox local_mini_logo_fmv;
		private System.Windows.Forms.Button removeFirmwareFromLocalBt;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.DataGridView local_firmware_dgv;
		private System.Windows.Forms.Panel fmanage_pn;
		private System.Windows.Forms.Button copyFirmwareToMemoBt;
		private System.Windows.Forms.Button copyFirmwareToLocalBt;
		private System.Windows.Forms.Button removeFirmwareFromMemoBt;
		private System.Windows.Forms.DataGridView lbh_dgv;
		private System.Windows.Forms.DataGridView mbh_dgv;
		private System.Windows.Forms.Panel local_main_pn;
		private System.Windows.Forms.DataGridView lfh_dgv;
		private System.Windows.Forms.PictureBox mini_status2_pbx;
		private System.Windows.Forms.DataGridView mfh_dgv;
		private System.Windows.Forms.Button importFileBt;
		private System.Windows.Forms.Button addFirmwareToLocalBt;
		private System.Windows.Forms.ImageList main_tab_il;
		private System.Windows.Forms.Button set_pl_bt;
		private System.Windows.Forms.Button set_de_bt;
		private System.Windows.Forms.Button set_en_bt;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Panel lf_buttons_pn;
		private System.Windows.Forms.Panel mf_buttons_pn;
		private System.Windows.Forms.Button memoFilterBt;
		private System.Windows.Forms.Panel m_firmware_filter_pn;
		private System.Windows.Forms.TextBox m_version_filter_tb;
		private System.Windows.Forms.Label m_version_lb;
		private System.Windows.Forms.TextBox m_receiver_filter_tb;
		private System.Windows.Forms.Button m_clear_filter_bt;
		private System.Windows.Forms.Button m_use_filter_bt;
		private System.Windows.Forms.Label m_receiver_lb;
		private System.Windows.Forms.TextBox m_filename_filter_tb;
		private System.Windows.Forms.Label m_filename_lb;
		private System.Windows.Forms.Timer reload_timer;
		private System.Windows.Forms.Button exportFileToFlexFormwatInMemoBt;
		private System.Windows.Forms.Button exportFileToCsvFormatInMemoBt;
		private System.Windows.Forms.Button exportFileToFlexFormatInLocalBt;
		private System.Windows.Forms.Button exportFileToCsvFormatInLocalBt;
		private System.Windows.Forms.Timer memo_animation_timer;
		private System.Windows.Forms.Timer local_animation_timer;
		private System.Windows.Forms.Timer fm_memo_animation_timer;
		private System.Windows.Forms.Timer fm_local_animation_timer;
		private System.Windows.Forms.Timer plug_memo_timer;
		private System.Windows.Forms.PictureBox memo_mini_logo2_pbx;
		private System.Windows.Forms.SaveFileDialog save_fd;
		private System.Windows.Forms.Button setAsMainFileBt;
		private System.Windows.Forms.ToolTip global_tooltip;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
		private System.Windows.Forms.DataGridViewCheckBoxColumn lbh_check_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn lbh_name_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn lbh_desc_cl;
		private System.Windows.Forms.DataGridViewCheckBoxColumn mbh_check_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn mbh_name_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn mbh_desc_cl;
		private System.Windows.Forms.DataGridViewCheckBoxColumn mb_check_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn mb_name_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn mb_desc_cl;
		private System.Windows.Forms.Button showMemoLogBt;
		private System.Windows.Forms.Button new_bt;
		private System.Windows.Forms.PictureBox mini_status_pbx;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label noMemoComunicate_lb;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label noMemoInformation2;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Label mainFileInfo;
		private System.Windows.Forms.Label controlFileInfo;
		private System.Windows.Forms.Label receiverFileInfo;
		private System.Windows.Forms.Timer memoWorkingTimer;
		private System.Windows.Forms.Button set_nl_bt;
		private System.Windows.Forms.TabPage controlgsm;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.PictureBox miniStatusGsmPbx;
		private System.Windows.Forms.PictureBox memoMiniLogoGsmPbx;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
		private System.Windows.Forms.Button editGsmFileInMemoBt;
		private System.Windows.Forms.Button changeGsmFileNameInMemoBt;
		private System.Windows.Forms.Button removeGsmFileFromMemoBt;
		private System.Windows.Forms.Button createGsmFileCopyInMemoBt;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
		private System.Windows.Forms.Button showMemoGsmLogBt;
		private System.Windows.Forms.Button setAsMainGsmFileBt;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
		private System.Windows.Forms.Button newGsmFileBt;
		private System.Windows.Forms.Button importGsmFileBt;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Label mainFileInfo2;
		private System.Windows.Forms.Label controlFileInfo2;
		private System.Windows.Forms.Label receiverFileInfo2;
		private System.Windows.Forms.DataGridView localGsmFileDgv;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
		private System.Windows.Forms.DataGridView localGsmFileHeaderDgv;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Button copyGsmFileToLocalBt;
		private System.Windows.Forms.Button copyGsmFileToMemoBt;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.DataGridView memoGsmFileHeaderDgv;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
		private System.Windows.Forms.DataGridView memoGsmFileDgv;
		private System.Windows.Forms.Label noMemoGsmLabel;
		private System.Windows.Forms.DataGridViewCheckBoxColumn gsmCheckColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn gsmNameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn gsmDescryptionColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn lb_check_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn lb_name_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn lb_desc_cl;
		private System.Windows.Forms.Timer memoGsmAnimationTimer;
		private System.Windows.Forms.Timer localGsmAnimationTimer;
		private System.Windows.Forms.Button editFileInMemoBt;
		private System.Windows.Forms.Button removeFileFromMemoBt;
		private System.Windows.Forms.Button createFileCopyInMemo;
		private System.Windows.Forms.Button changeFileNameInMemoBt;
		private System.Windows.Forms.Button editFileInLocalBt;
		private System.Windows.Forms.Button removeFileFromLocalBt;
		private System.Windows.Forms.Button createFileCopyInLocalBt;
		private System.Windows.Forms.Button changeFileNameInLocalBt;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
		private System.Windows.Forms.Button editGsmFileBt;
		private System.Windows.Forms.Button removeGsmFileFromLocalBt;
		private System.Windows.Forms.Button createGsmFileCopyBt;
		private System.Windows.Forms.Button changeGsmFileNameBt;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.DataGridViewCheckBoxColumn mfh_check_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn mfh_name_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn mfh_receiver_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn mfh_version_cl;
		private System.Windows.Forms.DataGridViewCheckBoxColumn lfh_check_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn lfh_name_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn lfh_receiver_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn lfh_version_cl;
		private System.Windows.Forms.DataGridViewCheckBoxColumn mf_check_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn mf_name_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn mf_receiver_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn mf_version_cl;
		private System.Windows.Forms.DataGridViewCheckBoxColumn lf_check_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn lf_name_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn lf_receiver_cl;
		private System.Windows.Forms.DataGridViewTextBoxColumn lf_version_cl;

		/// <summary>
		/// Konstruktor formularza Form1.
		/// </summary>
		public Form1()
		{
			// Must run first: every control touched below, including the header grids and timers,
			// is created by this call.
			InitializeComponent();

			// Reports whether the device can be found right now; the two branches only differ in
			// the state reported to the UI and stored in memoStatus.
			if (my_Memo.SetDevicePath())
			{
				// i'm already on the system
				this.MemoDetectedInterfaceChange(true);
				memoStatus = true;
			}
			else
			{
				// i'm not there
				this.MemoDetectedInterfaceChange(false);
				// On the absent path the device object is told explicitly that it is unplugged, so
				// its state agrees with the UI set just above.
				my_Memo.SetUnpluggedStatus();
				memoStatus = false;
			}
			// Started only after the initial presence has been recorded, so its ticks begin from a
			// known state.
			this.plug_memo_timer.Start();

			// Header grids each get exactly one row.
			lbh_dgv.RowCount = 1;
			mbh_dgv.RowCount = 1;
			lfh_dgv.RowCount = 1;
			mfh_dgv.RowCount = 1;
			memoGsmFileHeaderDgv.RowCount = 1;
			localGsmFileHeaderDgv.RowCount = 1;

			/* Set default folder for documents */
			md = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Memo Manager");
			// Per-user application data folder plus "\Memo Manager", e.g.
			// C:\Users\<name>\AppData\Roaming\Memo Manager on a typical setup; CheckForDirectories
			// runs right after, before the language settings are read and before the lists are
			// loaded.
			main_directory = md.FullName;

			// Check if directories are exist, otherwise create one.
			this.CheckForDirectories();

			// Get language for program
			app_language = ReadLangSettings();

			// ReadLangSettings returning "xx" triggers the registry fallback; any other value
			// skips this block and goes to SetLanguage unchanged.
			if (app_language == "xx")
			{
				try
				{
					// Opened read-only; if the key is missing OpenSubKey returns null and the next
					// line throws, which the catch turns into "en".
					RegistryKey file = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\DTM\Memo", false);
					// A missing value comes back as null and fails the check below, becoming "en";
					// a value that is not a string makes the cast throw and also ends in "en".
					app_language = (string)file.GetValue("InstallLang");
					// Only four codes pass, e.g. "de" is kept while "fr" or an empty string is
					// replaced by "en".
					if (app_language != "pl" && app_language != "en" && app_language != "de" && app_language != "nl")
					{
						app_language = "en";
					}
				}
				catch (Exception)
				{
					// Any failure reading the registry falls back to English rather than stopping
					// the form from opening.
					app_language = "en";
				}
			}

			// Runs once with the final code whichever path produced it.
			SetLanguage(app_language);

			// load local backups and firmware
			Load_local_backups();
			// Both local lists are filled last, after the folder has been checked and the language
			// applied.
			LoadLocalFirmware();
		}
	}
}
