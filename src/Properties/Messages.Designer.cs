namespace memo_plus.Properties {
    /// <summary>
    ///   Klasa zasobu wymagająca określonego typu do wyszukiwania zlokalizowanych ciągów itp.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie za pomocą klasy StronglyTypedResourceBuilder
    // klasa za pośrednictwem narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć członka, edytuj plik ResX, a następnie uruchom ponownie narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {
        }
        
        /// <summary>
        ///   Zwraca memorowaną instancję klasy ResourceManager używanej przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("memo_plus.Properties.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów, które używają tej klasy zasobu wymagającego określonego typu.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string aaa_app_version {
            get {
                return ResourceManager.GetString("aaa_app_version", resourceCulture);
            }
        }
        
        internal static string abort_label {
            get {
                return ResourceManager.GetString("abort_label", resourceCulture);
            }
        }
        
        internal static string about_error_header_label {
            get {
                return ResourceManager.GetString("about_error_header_label", resourceCulture);
            }
        }
        
        internal static string about_error_message {
            get {
                return ResourceManager.GetString("about_error_message", resourceCulture);
            }
        }
        
        internal static string about_label {
            get {
                return ResourceManager.GetString("about_label", resourceCulture);
            }
        }
        
        internal static string active_label {
            get {
                return ResourceManager.GetString("active_label", resourceCulture);
            }
        }
        
        internal static string add_firmware_tip {
            get {
                return ResourceManager.GetString("add_firmware_tip", resourceCulture);
            }
        }
        
        internal static string add_label {
            get {
                return ResourceManager.GetString("add_label", resourceCulture);
            }
        }
        
        internal static string add_memo_file_filter {
            get {
                return ResourceManager.GetString("add_memo_file_filter", resourceCulture);
            }
        }
        
        internal static string add_remotes_from_another_file_tip {
            get {
                return ResourceManager.GetString("add_remotes_from_another_file_tip", resourceCulture);
            }
        }
        
        internal static string add_remotes_label {
            get {
                return ResourceManager.GetString("add_remotes_label", resourceCulture);
            }
        }
        
        internal static string add_subscriber_label {
            get {
                return ResourceManager.GetString("add_subscriber_label", resourceCulture);
            }
        }
        
        internal static string admin_options_label {
            get {
                return ResourceManager.GetString("admin_options_label", resourceCulture);
            }
        }
        
        internal static string admin_password_label {
            get {
                return ResourceManager.GetString("admin_password_label", resourceCulture);
            }
        }
        
        internal static string app_descryption_label {
            get {
                return ResourceManager.GetString("app_descryption_label", resourceCulture);
            }
        }
        
        internal static string apply_label {
            get {
                return ResourceManager.GetString("apply_label", resourceCulture);
            }
        }
        
        internal static string ask_for_clipboard_clear {
            get {
                return ResourceManager.GetString("ask_for_clipboard_clear", resourceCulture);
            }
        }
        
        internal static string button_label {
            get {
                return ResourceManager.GetString("button_label", resourceCulture);
            }
        }
        
        internal static string cancel_label {
            get {
                return ResourceManager.GetString("cancel_label", resourceCulture);
            }
        }
        
        internal static string cgsms_file_info {
            get {
                return ResourceManager.GetString("cgsms_file_info", resourceCulture);
            }
        }
        
        internal static string change_name_or_descryption_label {
            get {
                return ResourceManager.GetString("change_name_or_descryption_label", resourceCulture);
            }
        }
        
        internal static string change_name_or_descryption_tip {
            get {
                return ResourceManager.GetString("change_name_or_descryption_tip", resourceCulture);
            }
        }
        
        internal static string channel_activated_message {
            get {
                return ResourceManager.GetString("channel_activated_message", resourceCulture);
            }
        }
        
        internal static string channel_activation_time_label {
            get {
                return ResourceManager.GetString("channel_activation_time_label", resourceCulture);
            }
        }
        
        internal static string channel_deactivated_message {
            get {
                return ResourceManager.GetString("channel_deactivated_message", resourceCulture);
            }
        }
        
        internal static string channel_label {
            get {
                return ResourceManager.GetString("channel_label", resourceCulture);
            }
        }
        
        internal static string check_all_label {
            get {
                return ResourceManager.GetString("check_all_label", resourceCulture);
            }
        }
        
        internal static string clear_filter_label {
            get {
                return ResourceManager.GetString("clear_filter_label", resourceCulture);
            }
        }
        
        internal static string clear_label {
            get {
                return ResourceManager.GetString("clear_label", resourceCulture);
            }
        }
        
        internal static string clip_ctrl_label {
            get {
                return ResourceManager.GetString("clip_ctrl_label", resourceCulture);
            }
        }
        
        internal static string clipboard_clear_message {
            get {
                return ResourceManager.GetString("clipboard_clear_message", resourceCulture);
            }
        }
        
        internal static string clipboard_info_label {
            get {
                return ResourceManager.GetString("clipboard_info_label", resourceCulture);
            }
        }
        
        internal static string clipboard_label {
            get {
                return ResourceManager.GetString("clipboard_label", resourceCulture);
            }
        }
        
        internal static string close_label {
            get {
                return ResourceManager.GetString("close_label", resourceCulture);
            }
        }
        
        internal static string close_window_tip {
            get {
                return ResourceManager.GetString("close_window_tip", resourceCulture);
            }
        }
        
        internal static string column_error_message {
            get {
                return ResourceManager.GetString("column_error_message", resourceCulture);
            }
        }
        
        internal static string configuration_label {
            get {
                return ResourceManager.GetString("configuration_label", resourceCulture);
            }
        }
        
        internal static string confirm_controls_sms_label {
            get {
                return ResourceManager.GetString("confirm_controls_sms_label", resourceCulture);
            }
        }
        
        internal static string confirm_label {
            get {
                return ResourceManager.GetString("confirm_label", resourceCulture);
            }
        }
        
        internal static string controlgsm_tab_header {
            get {
                return ResourceManager.GetString("controlgsm_tab_header", resourceCulture);
            }
        }
        
        internal static string copied_label {
            get {
                return ResourceManager.GetString("copied_label", resourceCulture);
            }
        }
        
        internal static string copy_label {
            get {
                return ResourceManager.GetString("copy_label", resourceCulture);
            }
        }
        
        internal static string copy_remote_to_clipboard_tip {
            get {
                return ResourceManager.GetString("copy_remote_to_clipboard_tip", resourceCulture);
            }
        }
        
        internal static string copy_subname_label {
            get {
                return ResourceManager.GetString("copy_subname_label", resourceCulture);
            }
        }
        
        internal static string copy_to_local_directory_tip {
            get {
                return ResourceManager.GetString("copy_to_local_directory_tip", resourceCulture);
            }
        }
        
        internal static string copy_to_memo_tip {
            get {
                return ResourceManager.GetString("copy_to_memo_tip", resourceCulture);
            }
        }
        
        internal static string copy_to_memo_warning {
            get {
                return ResourceManager.GetString("copy_to_memo_warning", resourceCulture);
            }
        }
        
        internal static string copyright_dtm {
            get {
                return ResourceManager.GetString("copyright_dtm", resourceCulture);
            }
        }
        
        internal static string copyright_alrolia {
            get {
                return ResourceManager.GetString("copyright_alrolia", resourceCulture);
            }
        }
        
        internal static string create_file_copy_label {
            get {
                return ResourceManager.GetString("create_file_copy_label", resourceCulture);
            }
        }
        
        internal static string create_file_copy_tip {
            get {
                return ResourceManager.GetString("create_file_copy_tip", resourceCulture);
            }
        }
        
        internal static string create_new_file_lable {
            get {
                return ResourceManager.GetString("create_new_file_lable", resourceCulture);
            }
        }
        
        internal static string create_new_file_tip {
            get {
                return ResourceManager.GetString("create_new_file_tip", resourceCulture);
            }
        }
        
        internal static string csv_file_create_label {
            get {
                return ResourceManager.GetString("csv_file_create_label", resourceCulture);
            }
        }
        
        internal static string csv_file_header {
            get {
                return ResourceManager.GetString("csv_file_header", resourceCulture);
            }
        }
        
        internal static string csv_file_table_header {
            get {
                return ResourceManager.GetString("csv_file_table_header", resourceCulture);
            }
        }
        
        internal static string cut_label {
            get {
                return ResourceManager.GetString("cut_label", resourceCulture);
            }
        }
        
        internal static string cut_remote_to_clipboard_tip {
            get {
                return ResourceManager.GetString("cut_remote_to_clipboard_tip", resourceCulture);
            }
        }
        
        internal static string cuted_label {
            get {
                return ResourceManager.GetString("cuted_label", resourceCulture);
            }
        }
        
        internal static string delete_file_label {
            get {
                return ResourceManager.GetString("delete_file_label", resourceCulture);
            }
        }
        
        internal static string delete_label {
            get {
                return ResourceManager.GetString("delete_label", resourceCulture);
            }
        }
        
        internal static string delete_remote_tip {
            get {
                return ResourceManager.GetString("delete_remote_tip", resourceCulture);
            }
        }
        
        internal static string delete_remotes_label {
            get {
                return ResourceManager.GetString("delete_remotes_label", resourceCulture);
            }
        }
        
        internal static string delete_remotes_question {
            get {
                return ResourceManager.GetString("delete_remotes_question", resourceCulture);
            }
        }
        
        internal static string delete_selected_files_tip {
            get {
                return ResourceManager.GetString("delete_selected_files_tip", resourceCulture);
            }
        }
        
        internal static string delete_selected_label {
            get {
                return ResourceManager.GetString("delete_selected_label", resourceCulture);
            }
        }
        
        internal static string delete_subscriber_label {
            get {
                return ResourceManager.GetString("delete_subscriber_label", resourceCulture);
            }
        }
        
        internal static string delimiter_label {
            get {
                return ResourceManager.GetString("delimiter_label", resourceCulture);
            }
        }
        
        internal static string description_column_label {
            get {
                return ResourceManager.GetString("description_column_label", resourceCulture);
            }
        }
        
        internal static string description_local_only_label {
            get {
                return ResourceManager.GetString("description_local_only_label", resourceCulture);
            }
        }
        
        internal static string descryption_label {
            get {
                return ResourceManager.GetString("descryption_label", resourceCulture);
            }
        }
        
        internal static string device_label {
            get {
                return ResourceManager.GetString("device_label", resourceCulture);
            }
        }
        
        internal static string device_settings_tab_header {
            get {
                return ResourceManager.GetString("device_settings_tab_header", resourceCulture);
            }
        }
        
        internal static string download_all_label {
            get {
                return ResourceManager.GetString("download_all_label", resourceCulture);
            }
        }
        
        internal static string download_firmware_tip {
            get {
                return ResourceManager.GetString("download_firmware_tip", resourceCulture);
            }
        }
        
        internal static string download_label {
            get {
                return ResourceManager.GetString("download_label", resourceCulture);
            }
        }
        
        internal static string download_newest_firmware_label {
            get {
                return ResourceManager.GetString("download_newest_firmware_label", resourceCulture);
            }
        }
        
        internal static string edit_file_label {
            get {
                return ResourceManager.GetString("edit_file_label", resourceCulture);
            }
        }
        
        internal static string edit_label {
            get {
                return ResourceManager.GetString("edit_label", resourceCulture);
            }
        }
        
        internal static string edit_remote_label {
            get {
                return ResourceManager.GetString("edit_remote_label", resourceCulture);
            }
        }
        
        internal static string edit_remote_tip {
            get {
                return ResourceManager.GetString("edit_remote_tip", resourceCulture);
            }
        }
        
        internal static string edit_remotes_label {
            get {
                return ResourceManager.GetString("edit_remotes_label", resourceCulture);
            }
        }
        
        internal static string edit_subscriber_label {
            get {
                return ResourceManager.GetString("edit_subscriber_label", resourceCulture);
            }
        }
        
        internal static string error_message_id_1 {
            get {
                return ResourceManager.GetString("error_message_id_1", resourceCulture);
            }
        }
        
        internal static string error_message_id_2 {
            get {
                return ResourceManager.GetString("error_message_id_2", resourceCulture);
            }
        }
        
        internal static string error_message_id_3 {
            get {
                return ResourceManager.GetString("error_message_id_3", resourceCulture);
            }
        }
        
        internal static string error_message_id_4 {
            get {
                return ResourceManager.GetString("error_message_id_4", resourceCulture);
            }
        }
        
        internal static string error_message_id_5 {
            get {
                return ResourceManager.GetString("error_message_id_5", resourceCulture);
            }
        }
        
        internal static string error_message_id_6 {
            get {
                return ResourceManager.GetString("error_message_id_6", resourceCulture);
            }
        }
        
        internal static string export_csv_filter {
            get {
                return ResourceManager.GetString("export_csv_filter", resourceCulture);
            }
        }
        
        internal static string export_flex_filter {
            get {
                return ResourceManager.GetString("export_flex_filter", resourceCulture);
            }
        }
        
        internal static string export_info_header {
            get {
                return ResourceManager.GetString("export_info_header", resourceCulture);
            }
        }
        
        internal static string export_info_header_2 {
            get {
                return ResourceManager.GetString("export_info_header_2", resourceCulture);
            }
        }
        
        internal static string export_label {
            get {
                return ResourceManager.GetString("export_label", resourceCulture);
            }
        }
        
        internal static string export_subscribers_label {
            get {
                return ResourceManager.GetString("export_subscribers_label", resourceCulture);
            }
        }
        
        internal static string export_to_csv_label {
            get {
                return ResourceManager.GetString("export_to_csv_label", resourceCulture);
            }
        }
        
        internal static string export_to_csv_tip {
            get {
                return ResourceManager.GetString("export_to_csv_tip", resourceCulture);
            }
        }
        
        internal static string export_to_flex_label {
            get {
                return ResourceManager.GetString("export_to_flex_label", resourceCulture);
            }
        }
        
        internal static string export_to_flex_tip {
            get {
                return ResourceManager.GetString("export_to_flex_tip", resourceCulture);
            }
        }
        
        internal static string file_already_exist_message {
            get {
                return ResourceManager.GetString("file_already_exist_message", resourceCulture);
            }
        }
        
        internal static string file_already_exist_renamed_message {
            get {
                return ResourceManager.GetString("file_already_exist_renamed_message", resourceCulture);
            }
        }
        
        internal static string file_column_label {
            get {
                return ResourceManager.GetString("file_column_label", resourceCulture);
            }
        }
        
        internal static string file_created_by_memo_manager {
            get {
                return ResourceManager.GetString("file_created_by_memo_manager", resourceCulture);
            }
        }
        
        internal static string file_created_on_device {
            get {
                return ResourceManager.GetString("file_created_on_device", resourceCulture);
            }
        }
        
        internal static string file_descryption_label {
            get {
                return ResourceManager.GetString("file_descryption_label", resourceCulture);
            }
        }
        
        internal static string file_for_control_gsm_label {
            get {
                return ResourceManager.GetString("file_for_control_gsm_label", resourceCulture);
            }
        }
        
        internal static string file_label {
            get {
                return ResourceManager.GetString("file_label", resourceCulture);
            }
        }
        
        internal static string file_modified_message_1 {
            get {
                return ResourceManager.GetString("file_modified_message_1", resourceCulture);
            }
        }
        
        internal static string file_modified_message_2 {
            get {
                return ResourceManager.GetString("file_modified_message_2", resourceCulture);
            }
        }
        
        internal static string file_name_label {
            get {
                return ResourceManager.GetString("file_name_label", resourceCulture);
            }
        }
        
        internal static string file_saved_message {
            get {
                return ResourceManager.GetString("file_saved_message", resourceCulture);
            }
        }
        
        internal static string filter_label {
            get {
                return ResourceManager.GetString("filter_label", resourceCulture);
            }
        }
        
        internal static string firmware_file_filter {
            get {
                return ResourceManager.GetString("firmware_file_filter", resourceCulture);
            }
        }
        
        internal static string firmware_info_label_error {
            get {
                return ResourceManager.GetString("firmware_info_label_error", resourceCulture);
            }
        }
        
        internal static string firmware_info_label_success {
            get {
                return ResourceManager.GetString("firmware_info_label_success", resourceCulture);
            }
        }
        
        internal static string firmware_version {
            get {
                return ResourceManager.GetString("firmware_version", resourceCulture);
            }
        }
        
        internal static string firmware_viersion_label {
            get {
                return ResourceManager.GetString("firmware_viersion_label", resourceCulture);
            }
        }
        
        internal static string firmwares_tab_header {
            get {
                return ResourceManager.GetString("firmwares_tab_header", resourceCulture);
            }
        }
        
        internal static string flex_file_label {
            get {
                return ResourceManager.GetString("flex_file_label", resourceCulture);
            }
        }
        
        internal static string global_label {
            get {
                return ResourceManager.GetString("global_label", resourceCulture);
            }
        }
        
        internal static string guest_clip_ctr_label {
            get {
                return ResourceManager.GetString("guest_clip_ctr_label", resourceCulture);
            }
        }
        
        internal static string guest_sms_ctr_label {
            get {
                return ResourceManager.GetString("guest_sms_ctr_label", resourceCulture);
            }
        }
        
        internal static string import_file_tip {
            get {
                return ResourceManager.GetString("import_file_tip", resourceCulture);
            }
        }
        
        internal static string import_label {
            get {
                return ResourceManager.GetString("import_label", resourceCulture);
            }
        }
        
        internal static string import_repeat_remotes_message {
            get {
                return ResourceManager.GetString("import_repeat_remotes_message", resourceCulture);
            }
        }
        
        internal static string import_step_1_message {
            get {
                return ResourceManager.GetString("import_step_1_message", resourceCulture);
            }
        }
        
        internal static string import_step_2_message {
            get {
                return ResourceManager.GetString("import_step_2_message", resourceCulture);
            }
        }
        
        internal static string import_step_3_message {
            get {
                return ResourceManager.GetString("import_step_3_message", resourceCulture);
            }
        }
        
        internal static string import_step_4_message {
            get {
                return ResourceManager.GetString("import_step_4_message", resourceCulture);
            }
        }
        
        internal static string import_step_5_message {
            get {
                return ResourceManager.GetString("import_step_5_message", resourceCulture);
            }
        }
        
        internal static string import_subscribers_from_csv_file_label {
            get {
                return ResourceManager.GetString("import_subscribers_from_csv_file_label", resourceCulture);
            }
        }
        
        internal static string import_subscribers_from_rrf_file {
            get {
                return ResourceManager.GetString("import_subscribers_from_rrf_file", resourceCulture);
            }
        }
        
        internal static string import_to_base_label {
            get {
                return ResourceManager.GetString("import_to_base_label", resourceCulture);
            }
        }
        
        internal static string inform_output_changes_label {
            get {
                return ResourceManager.GetString("inform_output_changes_label", resourceCulture);
            }
        }
        
        internal static string inform_user_label {
            get {
                return ResourceManager.GetString("inform_user_label", resourceCulture);
            }
        }
        
        internal static string input_name_label {
            get {
                return ResourceManager.GetString("input_name_label", resourceCulture);
            }
        }
        
        internal static string input_type_label {
            get {
                return ResourceManager.GetString("input_type_label", resourceCulture);
            }
        }
        
        internal static string inputs_label {
            get {
                return ResourceManager.GetString("inputs_label", resourceCulture);
            }
        }
        
        internal static string is_admin_label {
            get {
                return ResourceManager.GetString("is_admin_label", resourceCulture);
            }
        }
        
        internal static string log_file_content_label {
            get {
                return ResourceManager.GetString("log_file_content_label", resourceCulture);
            }
        }
        
        internal static string lp_label {
            get {
                return ResourceManager.GetString("lp_label", resourceCulture);
            }
        }
        
        internal static string mains_file_info {
            get {
                return ResourceManager.GetString("mains_file_info", resourceCulture);
            }
        }
        
        internal static string mains_file_message {
            get {
                return ResourceManager.GetString("mains_file_message", resourceCulture);
            }
        }
        
        internal static string max_file_filter {
            get {
                return ResourceManager.GetString("max_file_filter", resourceCulture);
            }
        }
        
        internal static string max_file_label {
            get {
                return ResourceManager.GetString("max_file_label", resourceCulture);
            }
        }
        
        internal static string memo_file_filter {
            get {
                return ResourceManager.GetString("memo_file_filter", resourceCulture);
            }
        }
        
        internal static string memo_file_label {
            get {
                return ResourceManager.GetString("memo_file_label", resourceCulture);
            }
        }
        
        internal static string memo_not_connected_message {
            get {
                return ResourceManager.GetString("memo_not_connected_message", resourceCulture);
            }
        }
        
        internal static string memo_status_tip {
            get {
                return ResourceManager.GetString("memo_status_tip", resourceCulture);
            }
        }
        
        internal static string message_language_label {
            get {
                return ResourceManager.GetString("message_language_label", resourceCulture);
            }
        }
        
        internal static string multi_delete_question_message {
            get {
                return ResourceManager.GetString("multi_delete_question_message", resourceCulture);
            }
        }
        
        internal static string name_and_description_label {
            get {
                return ResourceManager.GetString("name_and_description_label", resourceCulture);
            }
        }
        
        internal static string name_label {
            get {
                return ResourceManager.GetString("name_label", resourceCulture);
            }
        }
        
        internal static string no_descryption_label {
            get {
                return ResourceManager.GetString("no_descryption_label", resourceCulture);
            }
        }
        
        internal static string no_label {
            get {
                return ResourceManager.GetString("no_label", resourceCulture);
            }
        }
        
        internal static string no_space_message {
            get {
                return ResourceManager.GetString("no_space_message", resourceCulture);
            }
        }
        
        internal static string none_label {
            get {
                return ResourceManager.GetString("none_label", resourceCulture);
            }
        }
        
        internal static string number_error_message {
            get {
                return ResourceManager.GetString("number_error_message", resourceCulture);
            }
        }
        
        internal static string on_active_change_label {
            get {
                return ResourceManager.GetString("on_active_change_label", resourceCulture);
            }
        }
        
        internal static string on_inactive_change_label {
            get {
                return ResourceManager.GetString("on_inactive_change_label", resourceCulture);
            }
        }
        
        internal static string others {
            get {
                return ResourceManager.GetString("others", resourceCulture);
            }
        }
        
        internal static string output_label {
            get {
                return ResourceManager.GetString("output_label", resourceCulture);
            }
        }
        
        internal static string output_name_label {
            get {
                return ResourceManager.GetString("output_name_label", resourceCulture);
            }
        }
        
        internal static string parameter_excluded_info_message {
            get {
                return ResourceManager.GetString("parameter_excluded_info_message", resourceCulture);
            }
        }
        
        internal static string paste_label {
            get {
                return ResourceManager.GetString("paste_label", resourceCulture);
            }
        }
        
        internal static string phone_number_column_label {
            get {
                return ResourceManager.GetString("phone_number_column_label", resourceCulture);
            }
        }
        
        internal static string phone_number_label {
            get {
                return ResourceManager.GetString("phone_number_label", resourceCulture);
            }
        }
        
        internal static string please_wait {
            get {
                return ResourceManager.GetString("please_wait", resourceCulture);
            }
        }
        
        internal static string polish_chars_error {
            get {
                return ResourceManager.GetString("polish_chars_error", resourceCulture);
            }
        }
        
        internal static string position_label {
            get {
                return ResourceManager.GetString("position_label", resourceCulture);
            }
        }
        
        internal static string prefix_label {
            get {
                return ResourceManager.GetString("prefix_label", resourceCulture);
            }
        }
        
        internal static string problem_with_line {
            get {
                return ResourceManager.GetString("problem_with_line", resourceCulture);
            }
        }
        
        internal static string receiver_label {
            get {
                return ResourceManager.GetString("receiver_label", resourceCulture);
            }
        }
        
        internal static string receivers_file_info {
            get {
                return ResourceManager.GetString("receivers_file_info", resourceCulture);
            }
        }
        
        internal static string receivers_file_info_ALROLIA {
            get {
                return ResourceManager.GetString("receivers_file_info_ALROLIA", resourceCulture);
            }
        }
        
        internal static string receivers_tab_header {
            get {
                return ResourceManager.GetString("receivers_tab_header", resourceCulture);
            }
        }
        
        internal static string remotes_copied_message {
            get {
                return ResourceManager.GetString("remotes_copied_message", resourceCulture);
            }
        }
        
        internal static string remotes_dubled_message {
            get {
                return ResourceManager.GetString("remotes_dubled_message", resourceCulture);
            }
        }
        
        internal static string remotes_file_editing_label {
            get {
                return ResourceManager.GetString("remotes_file_editing_label", resourceCulture);
            }
        }
        
        internal static string remotes_in_clipboard_label {
            get {
                return ResourceManager.GetString("remotes_in_clipboard_label", resourceCulture);
            }
        }
        
        internal static string remotes_label {
            get {
                return ResourceManager.GetString("remotes_label", resourceCulture);
            }
        }
        
        internal static string remotes_pasted_message {
            get {
                return ResourceManager.GetString("remotes_pasted_message", resourceCulture);
            }
        }
        
        internal static string remotes_pice_of_counter {
            get {
                return ResourceManager.GetString("remotes_pice_of_counter", resourceCulture);
            }
        }
        
        internal static string rrf_import_info {
            get {
                return ResourceManager.GetString("rrf_import_info", resourceCulture);
            }
        }
        
        internal static string save_changes_monit {
            get {
                return ResourceManager.GetString("save_changes_monit", resourceCulture);
            }
        }
        
        internal static string save_file_label {
            get {
                return ResourceManager.GetString("save_file_label", resourceCulture);
            }
        }
        
        internal static string save_file_tip {
            get {
                return ResourceManager.GetString("save_file_tip", resourceCulture);
            }
        }
        
        internal static string save_label {
            get {
                return ResourceManager.GetString("save_label", resourceCulture);
            }
        }
        
        internal static string searched_whole_list_message {
            get {
                return ResourceManager.GetString("searched_whole_list_message", resourceCulture);
            }
        }
        
        internal static string selected_option_label {
            get {
                return ResourceManager.GetString("selected_option_label", resourceCulture);
            }
        }
        
        internal static string send_status_when_controled {
            get {
                return ResourceManager.GetString("send_status_when_controled", resourceCulture);
            }
        }
        
        internal static string serial_number_label {
            get {
                return ResourceManager.GetString("serial_number_label", resourceCulture);
            }
        }
        
        internal static string set_as_main_file_tip {
            get {
                return ResourceManager.GetString("set_as_main_file_tip", resourceCulture);
            }
        }
        
        internal static string set_as_main_label {
            get {
                return ResourceManager.GetString("set_as_main_label", resourceCulture);
            }
        }
        
        internal static string show_admins_only {
            get {
                return ResourceManager.GetString("show_admins_only", resourceCulture);
            }
        }
        
        internal static string show_clipboard_label {
            get {
                return ResourceManager.GetString("show_clipboard_label", resourceCulture);
            }
        }
        
        internal static string show_log_file_tip {
            get {
                return ResourceManager.GetString("show_log_file_tip", resourceCulture);
            }
        }
        
        internal static string show_log_label {
            get {
                return ResourceManager.GetString("show_log_label", resourceCulture);
            }
        }
        
        internal static string silent_mode_label {
            get {
                return ResourceManager.GetString("silent_mode_label", resourceCulture);
            }
        }
        
        internal static string single_delete_question_message {
            get {
                return ResourceManager.GetString("single_delete_question_message", resourceCulture);
            }
        }
        
        internal static string sms_ctrl_label {
            get {
                return ResourceManager.GetString("sms_ctrl_label", resourceCulture);
            }
        }
        
        internal static string status_contain_label {
            get {
                return ResourceManager.GetString("status_contain_label", resourceCulture);
            }
        }
        
        internal static string status_label {
            get {
                return ResourceManager.GetString("status_label", resourceCulture);
            }
        }
        
        internal static string subscriber_error_1_message {
            get {
                return ResourceManager.GetString("subscriber_error_1_message", resourceCulture);
            }
        }
        
        internal static string subscriber_error_2_message {
            get {
                return ResourceManager.GetString("subscriber_error_2_message", resourceCulture);
            }
        }
        
        internal static string subscriber_error_3_message {
            get {
                return ResourceManager.GetString("subscriber_error_3_message", resourceCulture);
            }
        }
        
        internal static string subscriber_error_4_message {
            get {
                return ResourceManager.GetString("subscriber_error_4_message", resourceCulture);
            }
        }
        
        internal static string subscriber_settings_label {
            get {
                return ResourceManager.GetString("subscriber_settings_label", resourceCulture);
            }
        }
        
        internal static string subscribers_doubled_message {
            get {
                return ResourceManager.GetString("subscribers_doubled_message", resourceCulture);
            }
        }
        
        internal static string subscribers_tab_header {
            get {
                return ResourceManager.GetString("subscribers_tab_header", resourceCulture);
            }
        }
        
        internal static string suggested_position_label {
            get {
                return ResourceManager.GetString("suggested_position_label", resourceCulture);
            }
        }
        
        internal static string superadmin_label {
            get {
                return ResourceManager.GetString("superadmin_label", resourceCulture);
            }
        }
        
        internal static string type_label {
            get {
                return ResourceManager.GetString("type_label", resourceCulture);
            }
        }
        
        internal static string unable_create_directory_message {
            get {
                return ResourceManager.GetString("unable_create_directory_message", resourceCulture);
            }
        }
        
        internal static string unable_export_message {
            get {
                return ResourceManager.GetString("unable_export_message", resourceCulture);
            }
        }
        
        internal static string unable_write_to_settings_file {
            get {
                return ResourceManager.GetString("unable_write_to_settings_file", resourceCulture);
            }
        }
        
        internal static string user_manual_label {
            get {
                return ResourceManager.GetString("user_manual_label", resourceCulture);
            }
        }
        
        internal static string version_label {
            get {
                return ResourceManager.GetString("version_label", resourceCulture);
            }
        }
        
        internal static string warning_label {
            get {
                return ResourceManager.GetString("warning_label", resourceCulture);
            }
        }
        
        internal static string Win1250Encoding {
            get {
                return ResourceManager.GetString("Win1250Encoding", resourceCulture);
            }
        }
        
        internal static string with_password_label {
            get {
                return ResourceManager.GetString("with_password_label", resourceCulture);
            }
        }
        
        internal static string www_address_dtm {
            get {
                return ResourceManager.GetString("www_address_dtm", resourceCulture);
            }
        }
        
        internal static string www_address_alrolia {
            get {
                return ResourceManager.GetString("www_address_alrolia", resourceCulture);
            }
        }
        
        internal static string yes_label {
            get {
                return ResourceManager.GetString("yes_label", resourceCulture);
            }
        }
    }
}
