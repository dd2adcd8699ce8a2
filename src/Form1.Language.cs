/*
 * Switches the form's visible text between four interface languages. The languages are chosen by
 * the exact codes "pl", "en", "de" and "nl". SetLanguage runs one branch per code, and each branch
 * does four things: it stores message strings in form fields, sets the Text of labels, buttons and
 * tab pages, rewrites the header row of six grids, and replaces the tooltips of the file and
 * firmware controls. The branches are separate if statements over case-sensitive string equality,
 * so at most one of them runs. A branch overwrites only the members it names; everything else
 * keeps the value it held before the call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Security.Authentication;


namespace memo_plus
{
    public partial class Form1 : Form
    {
        #region language

        /// <summary>
        /// Applies one language to the whole form in a single pass. It reads nothing back and
        /// computes nothing, so its only effect is the values it writes. It must run after the
        /// form's controls exist, because every line dereferences a control or grid field. It must
        /// also run on the thread that owns those controls, as WinForms requires. Each grid it
        /// touches must already have a row 0 and columns with the names used below, or the indexers
        /// throw. Calling it twice with the same code is harmless and gives the same state; calling
        /// it with a new code overwrites the previous language member by member.
        /// </summary>
        private void SetLanguage(string lang)
        {

            #region language PL

            // The match is plain string equality, so "PL", " pl", "pl-PL" or null match no branch
            // and leave the form untouched. The four codes are distinct, so at most one branch can
            // run even without else. A new language needs its own branch that assigns every member
            // listed here; otherwise those members keep the old text.
            if (lang == "pl")
            {
                // The two CR LF pairs put an empty line between the two paragraphs of this
                // warning. Each branch keeps this layout, so the translated text also shows as two
                // separate paragraphs.
                copyToMemoWarning = "Uwaga. Jeżeli planujesz użyć pliku, który właśnie został skopiowany do urządzenia, pamiętaj aby ustawić go jako plik główny w Memo. \r\n\r\nPodczas wgrywania pliku do odbiornika Control GSM jego pamięć zostanie w całości zastąpiona danymi z pliku.";
                cannotExportMess = "Tego pliku nie można eksportować do wybranego formatu";
                // The value ends with a space, so any text concatenated straight after it stays
                // separated from the last word. Keep the trailing space when editing the
                // translation; the other three branches keep it too.
                cannotCreateDirectoryMess = "Nie udało się utworzyć folderu ";
                cannotWriteToSettingsFile = "Nie udało się zapisać pliku ustawień";
                // These two labels, and the pairs on the next lines (controlFileInfo,
                // mainFileInfo), always get identical text within a branch. A wording change must
                // be made to both members of a pair in every branch, or the two copies drift
                // apart.
                receiverFileInfo.Text = "Plik dla odbiorników radiowych DTM868";
                receiverFileInfo2.Text = "Plik dla odbiorników radiowych DTM868";
                controlFileInfo.Text = "Plik dla urządzenia Control GSM";
                controlFileInfo2.Text = "Plik dla urządzenia Control GSM";
                // The backslash escapes put literal double quotes around Write in the label. The
                // quoted word is the same in all four branches, while the text around it is
                // translated.
                mainFileInfo.Text = "Plik główny (wgrywany do odbiornika po naciśnięciu \"Write\" na panelu Memo)";
                mainFileInfo2.Text = "Plik główny (wgrywany do odbiornika po naciśnięciu \"Write\" na panelu Memo)";
                // The three not-connected labels get the same string in each branch. If a branch
                // skips one of them, that label keeps the previous language while the others
                // change.
                noMemoComunicate_lb.Text = "Nie podłączono MEMO";           // brak podl. memo backup
                noMemoInformation2.Text = "Nie podłączono MEMO";            // brak podl. memo firmware
                noMemoGsmLabel.Text = "Nie podłączono MEMO";                // brak podl. memo gsm
                warning = "Uwaga";
                // Of the four branches, only this one assigns mainFileMess. After a switch from
                // "pl" to another code, the field keeps this Polish text. If "pl" never runs, the
                // field keeps whatever value it held before any SetLanguage call.
                mainFileMess = "Jeżeli planujesz użyć pliku, który właśnie był edytowany, pamiętaj aby ustawić go jako plik główny w Memo.";
                no_space = "Nie można wykonać żądanej operacji. Brak miejsca na dysku.";
                export_str = "Eksportuj";
                file_already_exist_communicate = "Plik już istnieje. Czy chcesz zamienić plik?";
                // The value ends with a colon and a space. Anything concatenated directly after
                // it, for example a new name "a (2)", reads "…zmieniona na: a (2)".
                fileAlreadyExist2 = "Plik o wskazanej nazwie już istnieje. Nazwa zosała zmieniona na: ";
                // The value starts with a space, a dash and a space, so plain concatenation reads
                // cleanly. For example, "backup" + copy_subname gives "backup - kopia". Every
                // branch keeps the leading " - " so the suffix looks the same in any language.
                copy_subname = " - kopia";
                oprogramie_bt.Text = "O programie";
                #region ask_for_delete
                // The single-file and multi-file confirmation strings are identical in every
                // branch. Code that picks one or the other shows the same question either way.
                ask_for_single_delete = "Czy napewno chcesz usunąć wybrany plik?";
                ask_for_multi_delete = "Czy napewno chcesz usunąć wybrany plik?";
                // The spaces around the tab captions are part of the Text value, so they pad the
                // caption inside the tab header. The amount of padding differs between branches,
                // so tab widths can change when the language is switched.
                backup_pg.Text = "     Odbiorniki radiowe     ";
                firmware_pg.Text = "     Firmware     ";
                // Only the "pl" and "en" branches set this tab's caption. Under "de" or "nl" the
                // caption stays as the previous call or the initial setup left it.
                controlgsm.Text = "     Control GSM     ";
                addFirmwareToLocalBt.Text = "Dodaj";
                firmware_bt.Text = "Pobierz";
                removeFirmwareFromLocalBt.Text = "Usuń";
                localFilterBt.Text = "Filtr";
                removeFirmwareFromMemoBt.Text = "Usuń";
                memoFilterBt.Text = "Filtr";
                // The filter panel exists twice: the unprefixed controls and the m_-prefixed ones.
                // Each pair is given the same caption here, and that pairing is repeated in every
                // branch.
                filename_lb.Text = "Nazwa";
                m_filename_lb.Text = "Nazwa";
                receiver_lb.Text = "Urządzenie";
                m_receiver_lb.Text = "Urządzenie";
                version_lb.Text = "Wersja firmware";
                m_version_lb.Text = "Wersja firmware";
                use_filter_bt.Text = "Zastosuj";
                m_use_filter_bt.Text = "Zastosuj";
                clear_filter_bt.Text = "Wyczyść filtr";
                m_clear_filter_bt.Text = "Wyczyść filtr";

                // This group captions the buttons that act on the local file list. The Memo-side
                // group below uses the same wording for matching actions, so a change to one
                // usually belongs in the other.
                new_bt.Text = "Utwórz nowy plik";
                importFileBt.Text = "Importuj do bazy";
                exportFileToFlexFormatInLocalBt.Text = "Eksport do Flex";
                exportFileToCsvFormatInLocalBt.Text = "Eksport do csv";
                editFileInLocalBt.Text = "Edytuj";
                removeFileFromLocalBt.Text = "Usuń";
                createFileCopyInLocalBt.Text = "Utwórz kopię pliku";
                changeFileNameInLocalBt.Text = "Zmień nazwę/opis";

                // The buttons whose names contain InMemo act on the connected device's copy. They
                // mirror the local group above, and only setAsMainFileBt and showMemoLogBt have no
                // local counterpart in this group.
                showMemoLogBt.Text = "Pokaż log";
                setAsMainFileBt.Text = "Ustaw jako główny";
                exportFileToFlexFormwatInMemoBt.Text = "Eksport do Flex";
                exportFileToCsvFormatInMemoBt.Text = "Eksport do csv";
                editFileInMemoBt.Text = "Edytuj";
                removeFileFromMemoBt.Text = "Usuń";
                createFileCopyInMemo.Text = "Utwórz kopię pliku";
                changeFileNameInMemoBt.Text = "Zmień nazwę/opis";

                // This block and the next caption the GSM tab's local and device-side buttons. No
                // branch calls SetToolTip on any of these GSM buttons, so they have captions but
                // get no tooltip from this method.
                newGsmFileBt.Text = "Utwórz nowy plik";
                importGsmFileBt.Text = "Importuj do bazy";
                editGsmFileBt.Text = "Edytuj";
                removeGsmFileFromLocalBt.Text = "Usuń";
                createGsmFileCopyBt.Text = "Utwórz kopię pliku";
                changeGsmFileNameBt.Text = "Zmień nazwę/opis";

                showMemoGsmLogBt.Text = "Pokaż log";
                setAsMainGsmFileBt.Text = "Ustaw jako główny";
                editGsmFileInMemoBt.Text = "Edytuj";
                removeGsmFileFromMemoBt.Text = "Usuń";
                createGsmFileCopyInMemoBt.Text = "Utwórz kopię pliku";
                changeGsmFileNameInMemoBt.Text = "Zmień nazwę/opis";

                // These two tooltip texts are stored in fields rather than attached here with
                // SetToolTip. Setting the fields does not, by itself, change any tooltip already
                // on screen.
                delete_file_tooltip = "Usuń plik";
                edit_file_tooltip = "Edytuj plik";
                // The string follows the file-dialog filter layout: a description, a vertical bar,
                // then a wildcard pattern. Only the description is translated; the pattern after
                // the bar is the same in every branch and must stay that way. If the string is
                // assigned to FileDialog.Filter, an odd number of bar-separated parts makes that
                // setter throw.
                export_flex_filter = "Plik FLEX (*.CFBI)|*.cfbi";
                export_csv_filter = "Plik csv (*.csv)|*.csv";
                // csv_table_header holds three column titles separated by semicolons. Translations
                // must keep the semicolons as the only separators between the three titles.
                csv_header = "Plik pilotów MEMO";
                csv_create = "Utworzono";
                csv_table_header = "Pozycja;Numer seryjny;Typ";

                // This uses the same description|pattern layout as the export filters above. The
                // patterns differ, so each filter offers only its own file extension.
                add_filter = "Pliki memo (*.RRF)|*.rrf";
                firmware_filter = "Pliki firmware (*.CDF)|*.cdf";
                #endregion

                #region dgv rows
                // Rows[0] of each grid acts as a caption row, with its cells set by column name.
                // If the grid has no row yet, Rows[0] throws ArgumentOutOfRangeException, and a
                // column name missing from the grid throws ArgumentException. The first cell of
                // each caption row is written with false on every call, so switching language also
                // resets whatever value that cell held.
                lbh_dgv.Rows[0].Cells["lbh_check_cl"].Value = false;
                lbh_dgv.Rows[0].Cells["lbh_name_cl"].Value = "Nazwa";
                lbh_dgv.Rows[0].Cells["lbh_desc_cl"].Value = "Opis";

                mbh_dgv.Rows[0].Cells["mbh_check_cl"].Value = false;
                mbh_dgv.Rows[0].Cells["mbh_name_cl"].Value = "Nazwa";
                mbh_dgv.Rows[0].Cells["mbh_desc_cl"].Value = "Opis";

                // The firmware grids have four named columns instead of three, adding the receiver
                // and version captions. The local (lfh) and Memo-side (mfh) grids get matching
                // captions.
                lfh_dgv.Rows[0].Cells["lfh_check_cl"].Value = false;
                lfh_dgv.Rows[0].Cells["lfh_name_cl"].Value = "Nazwa";
                lfh_dgv.Rows[0].Cells["lfh_receiver_cl"].Value = "Urządzenie";
                lfh_dgv.Rows[0].Cells["lfh_version_cl"].Value = "Wersja firmware";

                mfh_dgv.Rows[0].Cells["mfh_check_cl"].Value = false;
                mfh_dgv.Rows[0].Cells["mfh_name_cl"].Value = "Nazwa";
                mfh_dgv.Rows[0].Cells["mfh_receiver_cl"].Value = "Urządzenie";
                mfh_dgv.Rows[0].Cells["mfh_version_cl"].Value = "Wersja firmware";

                // These two grids are addressed by column position instead of by name. Cells[0],
                // [1] and [2] follow the order of the grid's Columns collection, so reordering
                // columns there moves each caption, including the false value, into a different
                // column without any error.
                memoGsmFileHeaderDgv.Rows[0].Cells[0].Value = false;
                memoGsmFileHeaderDgv.Rows[0].Cells[1].Value = "Nazwa";
                memoGsmFileHeaderDgv.Rows[0].Cells[2].Value = "Opis";

                localGsmFileHeaderDgv.Rows[0].Cells[0].Value = false;
                localGsmFileHeaderDgv.Rows[0].Cells[1].Value = "Nazwa";
                localGsmFileHeaderDgv.Rows[0].Cells[2].Value = "Opis";
                #endregion

                #region tooltip

                // SetToolTip attaches the text to the control in the shared global_tooltip
                // component and replaces any earlier text for that control. Repeated language
                // switches therefore do not stack tooltips; the last branch to run wins.
                global_tooltip.SetToolTip(showMemoLogBt, "Pokaż plik LOG.TXT");
                
                // All four branches call SetToolTip on the same set of controls, so switching
                // between any two codes replaces every tooltip set here. A control added to one
                // branch's list also needs an entry in each other branch, or it keeps the previous
                // language's tooltip.
                global_tooltip.SetToolTip(new_bt, "Stwórz nowy (pusty) plik");
                global_tooltip.SetToolTip(importFileBt, "Dodaj plik z dowolnej lokalizacji");
                global_tooltip.SetToolTip(editFileInLocalBt, "Edytuj plik");
                global_tooltip.SetToolTip(changeFileNameInLocalBt, "Zmień nazwę i/lub opis pliku");

                global_tooltip.SetToolTip(editFileInMemoBt, "Edytuj plik");
                global_tooltip.SetToolTip(changeFileNameInMemoBt, "Zmień nazwę i/lub opis pliku");

                // The copy buttons between the two lists and the status indicator share the same
                // global_tooltip component as the buttons above.
                global_tooltip.SetToolTip(copyFileToMemoBt, "Kopiuj do Memo");
                global_tooltip.SetToolTip(copyFileToLocalBt, "Kopiuj do katalogu lokalnego");
                global_tooltip.SetToolTip(mini_status_pbx, "Status Memo");

                global_tooltip.SetToolTip(setAsMainFileBt, "Ustaw plik jako domyślny plik zapisu");

                // The local and Memo-side remove buttons get the same tooltip text, as do the two
                // copy buttons below. The mirrored pairs are kept in the same order in every
                // branch.
                global_tooltip.SetToolTip(removeFileFromLocalBt, "Usuń zaznaczone pliki");
                global_tooltip.SetToolTip(removeFileFromMemoBt, "Usuń zaznaczone pliki");
                global_tooltip.SetToolTip(createFileCopyInLocalBt, "Utwórz kopie zaznaczonego pliku");
                global_tooltip.SetToolTip(createFileCopyInMemo, "Utwórz kopie zaznaczonego pliku");

                // The export buttons come in local and Memo-side pairs, and both members of each
                // pair get the same tooltip.
                global_tooltip.SetToolTip(exportFileToFlexFormatInLocalBt, "Format pliku kompatybilny z odbiornikiem Flex");
                global_tooltip.SetToolTip(exportFileToFlexFormwatInMemoBt, "Format pliku kompatybilny z odbiornikiem Flex");

                global_tooltip.SetToolTip(exportFileToCsvFormatInLocalBt, "Format csv, rozdzielany średnikami");
                global_tooltip.SetToolTip(exportFileToCsvFormatInMemoBt, "Format csv, rozdzielany średnikami");

                // These tooltips cover the firmware tab's buttons, which mirror the local and
                // Memo-side layout of the file tab.
                global_tooltip.SetToolTip(addFirmwareToLocalBt, "Dodaj plik firmware z dowolnej lokalizacji");
                global_tooltip.SetToolTip(firmware_bt, "Pobierz pliki firmware z internetu");
                global_tooltip.SetToolTip(removeFirmwareFromLocalBt, "Usuń zaznaczone pliki");
                global_tooltip.SetToolTip(removeFirmwareFromMemoBt, "Usuń zaznaczone pliki");
                global_tooltip.SetToolTip(copyFirmwareToMemoBt, "Kopiuj do Memo");
                global_tooltip.SetToolTip(copyFirmwareToLocalBt, "Kopiuj do katalogu lokalnego");

                #endregion tooltip
            }
            #endregion language PL

            #region language EN

            // The English branch assigns mostly the same members as the Polish one, but in a
            // different order. Each line writes its own member, so the order does not change the
            // result. It leaves mainFileMess unassigned.
            if (lang == "en")
            {
                // The same two-paragraph layout is used here, joined by the doubled CR LF.
                copyToMemoWarning = "Attention. If you plan to use a file that has just been copied to your device, remember to set it as the master file in Memo.\r\n\r\nDuring uploading the file to the Control GSM receiver, its memory will be completely replaced with data from the file.";
                cannotCreateDirectoryMess = "Failed to create folder ";
                cannotWriteToSettingsFile = "Failed to save settings file ";
                cannotExportMess = "This file cannot be exported to the selected format";
                receiverFileInfo.Text = "File for DTM868 radio receivers";
                receiverFileInfo2.Text = "File for DTM868 radio receivers";
                controlFileInfo.Text = "File for the Control GSM device";
                controlFileInfo2.Text = "File for the Control GSM device";
                mainFileInfo.Text = "Main file (uploaded to the receiver after pressing \"Write\" on the Memo panel)";
                mainFileInfo2.Text = "Main file (uploaded to the receiver after pressing \"Write\" on the Memo panel)";
                // Here the log button's caption is set near the top of the branch, not with the
                // other device-side buttons. Its position has no effect because no other line in
                // the branch reads it.
                showMemoLogBt.Text = "Show log file";
                noMemoComunicate_lb.Text = "MEMO not connected";           // brak podl. memo backup
                noMemoInformation2.Text = "MEMO not connected";            // brak podl. memo firmware
                noMemoGsmLabel.Text = "MEMO not connected";                // brak podl. memo gsm
                warning = "Attention";
                no_space = "The requested operation cannot be performed. No space on the disk.";
                export_str = "Export";
                // This value is a yes/no question, while fileAlreadyExist2 below is a statement
                // that ends ready for a name to be appended.
                file_already_exist_communicate = "File already exist. Overwrite file?";
                fileAlreadyExist2 = "The file with the specified name already exists. The name has been changed to: ";
                // "report" + copy_subname gives "report - Copy". The leading space-dash-space
                // matches the other branches.
                copy_subname = " - Copy";
                oprogramie_bt.Text = "About";

                // The local and Memo-side remove, rename and edit captions are assigned here as
                // pairs with identical text.
                removeFileFromLocalBt.Text = "Remove";
                removeFileFromMemoBt.Text = "Remove";
                importFileBt.Text = "Import to local base";
                changeFileNameInLocalBt.Text = "Change name/description";
                changeFileNameInMemoBt.Text = "Change name/description";
                editFileInLocalBt.Text = "Edit";
                editFileInMemoBt.Text = "Edit";

                #region ask_for_delete
                // Both confirmation strings get the same plural wording, so single-file and
                // multi-file deletes show the same question in this language.
                ask_for_single_delete = "Are you sure to delete selected files?";
                ask_for_multi_delete = "Are you sure to delete selected files?";
                // These two captions use three spaces of padding on each side, while controlgsm
                // keeps five. Tab widths therefore differ from the Polish layout.
                backup_pg.Text = "   Radio receivers   ";
                firmware_pg.Text = "   Firmware   ";
                controlgsm.Text = "     Control GSM     ";
                firmware_bt.Text = "Download firmware";
                removeFirmwareFromLocalBt.Text = "Remove";
                removeFirmwareFromMemoBt.Text = "Remove";
                addFirmwareToLocalBt.Text = "Add file";
                localFilterBt.Text = "Filter";
                memoFilterBt.Text = "Filter";
                filename_lb.Text = "File name";
                m_filename_lb.Text = "File name";
                receiver_lb.Text = "Dedicated receiver";
                m_receiver_lb.Text = "Dedicated receiver";
                version_lb.Text = "Firmware version";
                m_version_lb.Text = "Firmware version";
                use_filter_bt.Text = "Apply";
                m_use_filter_bt.Text = "Apply";
                clear_filter_bt.Text = "Clear filter";
                m_clear_filter_bt.Text = "Clear filter";

                new_bt.Text = "Create new file";
                // The GSM local and device-side buttons are assigned here, mirroring the Polish
                // branch member for member.
                newGsmFileBt.Text = "Create new file";
                importGsmFileBt.Text = "Import to local base";
                editGsmFileBt.Text = "Edit";
                removeGsmFileFromLocalBt.Text = "Delete file";
                createGsmFileCopyBt.Text = "Create copy";
                changeGsmFileNameBt.Text = "Change name/description";

                showMemoGsmLogBt.Text = "Show log file";
                setAsMainGsmFileBt.Text = "Set as main file";
                editGsmFileInMemoBt.Text = "Edit"; ;
                removeGsmFileFromMemoBt.Text = "Delete file";
                createGsmFileCopyInMemoBt.Text = "Create copy";
                changeGsmFileNameInMemoBt.Text = "Change name/description";

                // The copy and set-as-main captions for the receiver file lists follow the GSM
                // ones. They are separate controls from the GSM buttons with similar names.
                createFileCopyInLocalBt.Text = "Create copy";
                createFileCopyInMemo.Text = "Create copy";
                setAsMainFileBt.Text = "Set as main file";

                // Each export button pair gets the same wording on the local and Memo side,
                // following the other branches.
                exportFileToFlexFormatInLocalBt.Text = "Export to Flex";
                exportFileToCsvFormatInLocalBt.Text = "Export to Csv";

                exportFileToFlexFormwatInMemoBt.Text = "Export to Flex";
                exportFileToCsvFormatInMemoBt.Text = "Export to csv";

                delete_file_tooltip = "Delete file";
                edit_file_tooltip = "Edit file";
                // The patterns after the bar are the same as in the Polish branch; only the
                // descriptions before the bar are translated.
                export_flex_filter = "FLEX file (*.CFBI)|*.cfbi";
                export_csv_filter = "CSV file (*.csv)|*.csv";
                csv_header = "MEMO remote's file";
                csv_create = "Created";
                // As in the other branches, the three column titles are separated by semicolons.
                csv_table_header = "Position;Serial number;Type";

                add_filter = "MEMO files (*.RRF)|*.rrf";
                firmware_filter = "Firmware files (*.CDF)|*.cdf";
                #endregion

                #region dgv rows
                // The English grid captions are shorter than the matching filter labels, for
                // example "Receiver" against "Dedicated receiver". Grid and filter panel can show
                // different words for the same field.
                lbh_dgv.Rows[0].Cells["lbh_check_cl"].Value = false;
                lbh_dgv.Rows[0].Cells["lbh_name_cl"].Value = "File name";
                lbh_dgv.Rows[0].Cells["lbh_desc_cl"].Value = "Description";

                mbh_dgv.Rows[0].Cells["mbh_check_cl"].Value = false;
                mbh_dgv.Rows[0].Cells["mbh_name_cl"].Value = "File name";
                mbh_dgv.Rows[0].Cells["mbh_desc_cl"].Value = "Description";

                lfh_dgv.Rows[0].Cells["lfh_check_cl"].Value = false;
                lfh_dgv.Rows[0].Cells["lfh_name_cl"].Value = "File name";
                lfh_dgv.Rows[0].Cells["lfh_receiver_cl"].Value = "Receiver";
                lfh_dgv.Rows[0].Cells["lfh_version_cl"].Value = "Version";

                mfh_dgv.Rows[0].Cells["mfh_check_cl"].Value = false;
                mfh_dgv.Rows[0].Cells["mfh_name_cl"].Value = "File name";
                mfh_dgv.Rows[0].Cells["mfh_receiver_cl"].Value = "Receiver";
                mfh_dgv.Rows[0].Cells["mfh_version_cl"].Value = "Version";

                // As in the Polish branch, the GSM grids are written by position, with false in
                // the first cell and the two captions after it.
                memoGsmFileHeaderDgv.Rows[0].Cells[0].Value = false;
                memoGsmFileHeaderDgv.Rows[0].Cells[1].Value = "File name";
                memoGsmFileHeaderDgv.Rows[0].Cells[2].Value = "Description";

                localGsmFileHeaderDgv.Rows[0].Cells[0].Value = false;
                localGsmFileHeaderDgv.Rows[0].Cells[1].Value = "File name";
                localGsmFileHeaderDgv.Rows[0].Cells[2].Value = "Description";
                #endregion

                #region tooltip

                // The same controls as in the Polish branch get tooltips, so switching between
                // "pl" and "en" replaces every tooltip set here.
                global_tooltip.SetToolTip(showMemoLogBt, "Show LOG.TXT file");
               
                global_tooltip.SetToolTip(new_bt, "Create new (empty) file");
                global_tooltip.SetToolTip(importFileBt, "Add a file from any location");
                global_tooltip.SetToolTip(editFileInLocalBt, "File edition");
                global_tooltip.SetToolTip(changeFileNameInLocalBt, "Rename file and/or change file description");

                global_tooltip.SetToolTip(editFileInMemoBt, "File edition");
                global_tooltip.SetToolTip(changeFileNameInMemoBt, "Rename file and/or change file description");

                // The copy-direction tooltips and the status indicator tooltip follow the same
                // pattern as in the Polish branch.
                global_tooltip.SetToolTip(copyFileToMemoBt, "Copy to MEMO");
                global_tooltip.SetToolTip(copyFileToLocalBt, "Copy to local directory");
                global_tooltip.SetToolTip(mini_status_pbx, "MEMO status");

                global_tooltip.SetToolTip(setAsMainFileBt, "Set as default save file");

                // Remove and copy tooltips again come in local and Memo-side pairs with identical
                // text.
                global_tooltip.SetToolTip(removeFileFromLocalBt, "Delete selected files");
                global_tooltip.SetToolTip(removeFileFromMemoBt, "Delete selected files");
                global_tooltip.SetToolTip(createFileCopyInLocalBt, "Create a copy of the selected file");
                global_tooltip.SetToolTip(createFileCopyInMemo, "Create a copy of the selected file");

                global_tooltip.SetToolTip(exportFileToFlexFormatInLocalBt, "File format compatible with FLEX receiver");
                global_tooltip.SetToolTip(exportFileToFlexFormwatInMemoBt, "File format compatible with FLEX receiver");

                global_tooltip.SetToolTip(exportFileToCsvFormatInLocalBt, "Csv format, separated by semicolons");
                global_tooltip.SetToolTip(exportFileToCsvFormatInMemoBt, "Csv format, separated by semicolons");

                // The firmware tooltips close the English branch. After this point, members the
                // branch did not assign still hold their previous values.
                global_tooltip.SetToolTip(addFirmwareToLocalBt, "Add firmware file from any location");
                global_tooltip.SetToolTip(firmware_bt, "Download firmware files from the Internet ");
                global_tooltip.SetToolTip(removeFirmwareFromLocalBt, "Delete selected files");
                global_tooltip.SetToolTip(removeFirmwareFromMemoBt, "Delete selected files");
                global_tooltip.SetToolTip(copyFirmwareToMemoBt, "Copy to MEMO");
                global_tooltip.SetToolTip(copyFirmwareToLocalBt, "Copy to local directory");
                
                #endregion tooltip
            }
            #endregion language EN

            #region language DE

            // The German branch assigns neither controlgsm.Text nor mainFileMess. Both keep
            // whatever the previous call or the initial setup left in them.
            if (lang == "de")
            {
                // The German warning keeps the same two-paragraph layout, joined by the doubled CR
                // LF.
                copyToMemoWarning = "Hinweis. Wenn Sie eine Datei verwenden möchten, die gerade auf Ihr Gerät kopiert wurde, müssen Sie sie in Memo als Masterdatei festlegen.\r\n\r\nBeim Hochladen der Datei auf den Control GSM-Empfänger wird der Speicher vollständig durch Daten aus der Datei ersetzt.";
                cannotExportMess = "Diese Datei kann nicht in das ausgewählte Format exportiert werden";
                cannotCreateDirectoryMess = "Ordner konnte nicht erstellt werden ";
                cannotWriteToSettingsFile = "Einstellungsdatei konnte nicht gespeichert werden";
                receiverFileInfo.Text = "Datei für DTM868-Funkempfänger";
                receiverFileInfo2.Text = "Datei für DTM868-Funkempfänger";
                controlFileInfo.Text = "Datei für das Control GSM-Gerät";
                controlFileInfo2.Text = "Datei für das Control GSM-Gerät";
                mainFileInfo.Text = "Hauptdatei (auf den Empfänger hochgeladen, nachdem im Memo-Bereich auf \"Write\" geklickt wurde)";
                mainFileInfo2.Text = "Hauptdatei (auf den Empfänger hochgeladen, nachdem im Memo-Bereich auf \"Write\" geklickt wurde)";
                // As in the English branch, the log button caption is set early; order has no
                // effect.
                showMemoLogBt.Text = "Protokoll anzeigen";
                noMemoComunicate_lb.Text = "MEMO nicht angeschlossen";           // brak podl. memo backup
                noMemoInformation2.Text = "MEMO nicht angeschlossen";            // brak podl. memo firmware
                noMemoGsmLabel.Text = "MEMO nicht angeschlossen";                // brak podl. memo gsm
                warning = "Achtung";
                no_space = "Keine Ausführung ist möglich.  Kein freier Speicherplatz ist vorhanden";
                export_str = "Exportieren";
                file_already_exist_communicate = "Die Datei existiert bereits. Möchten Sie die Datei ändern?";
                // The value ends with ": " so a name appended directly after it is separated from
                // the colon.
                fileAlreadyExist2 = "Die Datei mit dem angegebenen Namen ist bereits vorhanden. Der Dateiname wurde geändert: ";
                // "plan" + copy_subname gives "plan - Kopie".
                copy_subname = " - Kopie";
                oprogramie_bt.Text = "Über das programm";
                // In this branch the remove, import, rename and edit captions are set before the
                // region marker instead of inside it. Regions are only editor folding and change
                // nothing at run time.
                removeFileFromLocalBt.Text = "Auswahl löschen";
                removeFileFromMemoBt.Text = "Auswahl löschen";
                importFileBt.Text = "Datei hinzufügen";
                changeFileNameInLocalBt.Text = "Namen / Beschreibung ändern";
                changeFileNameInMemoBt.Text = "Namen / Beschreibung ändern";
                editFileInLocalBt.Text = "Editieren";
                editFileInMemoBt.Text = "Editieren";
                new_bt.Text = "Neu";

                #region ask_for_delete
                // As in every branch, the single-file and multi-file confirmations are the same
                // string.
                ask_for_single_delete = "Möchten Sie wirklich eine ausgewählte Datei löschen?";
                ask_for_multi_delete = "Möchten Sie wirklich eine ausgewählte Datei löschen?";
                // The firmware tab caption here gets extra wording, so its width differs from the
                // other languages.
                backup_pg.Text = "   Handesender Datei   ";
                firmware_pg.Text = "   Firmware Datei   ";
                firmware_bt.Text = "Firmware download";
                removeFirmwareFromLocalBt.Text = "Auswahl löschen";
                removeFirmwareFromMemoBt.Text = "Auswahl löschen";
                addFirmwareToLocalBt.Text = "Datei hinzufügen";
                localFilterBt.Text = "Filter";
                memoFilterBt.Text = "Filter";
                filename_lb.Text = "Dateiname";
                m_filename_lb.Text = "Dateiname";
                receiver_lb.Text = "Dedicated Empfänger";
                m_receiver_lb.Text = "Dedicated Empfänger";
                version_lb.Text = "Firmware-version";
                m_version_lb.Text = "Firmware-version";
                use_filter_bt.Text = "Anwenden";
                m_use_filter_bt.Text = "Anwenden";
                clear_filter_bt.Text = "Filter leeren";
                m_clear_filter_bt.Text = "Filter leeren";

                // The GSM buttons reuse the captions of the receiver-file buttons, so the two tabs
                // read alike in German.
                newGsmFileBt.Text = "Neu";
                importGsmFileBt.Text = "Datei hinzufügen";
                editGsmFileBt.Text = "Editieren";
                removeGsmFileFromLocalBt.Text = "Auswahl löschen";
                createGsmFileCopyBt.Text = "Sicherungskopie erstellen";
                changeGsmFileNameBt.Text = "Namen / Beschreibung ändern";

                showMemoGsmLogBt.Text = "Protokoll anzeigen";
                setAsMainGsmFileBt.Text = "Als haupteinstellung";
                editGsmFileInMemoBt.Text = "Editieren"; ;
                removeGsmFileFromMemoBt.Text = "Auswahl löschen";
                createGsmFileCopyInMemoBt.Text = "Sicherungskopie erstellen";
                changeGsmFileNameInMemoBt.Text = "Namen / Beschreibung ändern";

                // The same copy caption goes to both receiver-file copy buttons and both GSM copy
                // buttons.
                createFileCopyInLocalBt.Text = "Sicherungskopie erstellen";
                createFileCopyInMemo.Text = "Sicherungskopie erstellen";
                setAsMainFileBt.Text = "Als haupteinstellung";

                // The export buttons show only the target format name here. The action wording is
                // left to the tooltips set further down.
                exportFileToFlexFormatInLocalBt.Text = "Flex-Datei";
                exportFileToCsvFormatInLocalBt.Text = "CSV-Datei";

                exportFileToFlexFormwatInMemoBt.Text = "Flex-Datei";
                exportFileToCsvFormatInMemoBt.Text = "CSV-Datei";

                delete_file_tooltip = "löschen Sie die Datei";
                edit_file_tooltip = "bearbeiten Datei";
                // The patterns after the bar match the other branches; only the description is
                // German.
                export_flex_filter = "Flex-Datei (*.CFBI)|*.cfbi";
                export_csv_filter = "CSV-Datei (*.csv)|*.csv";
                csv_header = "MEMO-Datei";
                csv_create = "Erstellt";
                // The three column titles are again separated by semicolons.
                csv_table_header = "Position;Seriennummer;Typ";

                add_filter = "MEMO-Datei (*.RRF)|*.rrf";
                firmware_filter = "Firmware-Datei (*.CDF)|*.cdf";
                #endregion

                #region dgv rows
                // The German caption rows are written by the same column names as in the other
                // branches, so those names must exist in each grid.
                lbh_dgv.Rows[0].Cells["lbh_check_cl"].Value = false;
                lbh_dgv.Rows[0].Cells["lbh_name_cl"].Value = "Dateiname";
                lbh_dgv.Rows[0].Cells["lbh_desc_cl"].Value = "Beschreibung";

                mbh_dgv.Rows[0].Cells["mbh_check_cl"].Value = false;
                mbh_dgv.Rows[0].Cells["mbh_name_cl"].Value = "Dateiname";
                mbh_dgv.Rows[0].Cells["mbh_desc_cl"].Value = "Beschreibung";

                lfh_dgv.Rows[0].Cells["lfh_check_cl"].Value = false;
                lfh_dgv.Rows[0].Cells["lfh_name_cl"].Value = "Dateiname";
                lfh_dgv.Rows[0].Cells["lfh_receiver_cl"].Value = "Empfänger";
                lfh_dgv.Rows[0].Cells["lfh_version_cl"].Value = "Version";

                mfh_dgv.Rows[0].Cells["mfh_check_cl"].Value = false;
                mfh_dgv.Rows[0].Cells["mfh_name_cl"].Value = "Dateiname";
                mfh_dgv.Rows[0].Cells["mfh_receiver_cl"].Value = "Empfänger";
                mfh_dgv.Rows[0].Cells["mfh_version_cl"].Value = "Version";

                // The positional writes to the GSM grids depend on column order here too.
                memoGsmFileHeaderDgv.Rows[0].Cells[0].Value = false;
                memoGsmFileHeaderDgv.Rows[0].Cells[1].Value = "Dateiname";
                memoGsmFileHeaderDgv.Rows[0].Cells[2].Value = "Beschreibung";

                localGsmFileHeaderDgv.Rows[0].Cells[0].Value = false;
                localGsmFileHeaderDgv.Rows[0].Cells[1].Value = "Dateiname";
                localGsmFileHeaderDgv.Rows[0].Cells[2].Value = "Beschreibung";
                #endregion

                #region tooltip

                // The German tooltips cover the same controls as the other branches, so every
                // earlier tooltip is replaced.
                global_tooltip.SetToolTip(showMemoLogBt, "Anzeigen von Datei LOG.TXT");
               
                global_tooltip.SetToolTip(new_bt, "Erstellen Sie eine neue (leere) Datei");
                global_tooltip.SetToolTip(importFileBt, "Datei hinzufügen");
                global_tooltip.SetToolTip(editFileInLocalBt, "Editieren");
                global_tooltip.SetToolTip(changeFileNameInLocalBt, "Namen / Beschreibung ändern");
                global_tooltip.SetToolTip(editFileInMemoBt, "Editieren");
                global_tooltip.SetToolTip(changeFileNameInMemoBt, "Namen / Beschreibung ändern");

                // The copy-direction and status tooltips follow the same pattern as in the other
                // branches.
                global_tooltip.SetToolTip(copyFileToMemoBt, "zum MEMO kopieren");
                global_tooltip.SetToolTip(copyFileToLocalBt, "in einen lokalen Ordner kopieren");
                global_tooltip.SetToolTip(mini_status_pbx, "MEMO-Status");

                global_tooltip.SetToolTip(setAsMainFileBt, "Die Datei als Speicherdatei einstellen");

                // The paired local and Memo-side controls get identical tooltip text in this
                // branch as well.
                global_tooltip.SetToolTip(removeFileFromLocalBt, "die ausgewählten Dateien löschen");
                global_tooltip.SetToolTip(removeFileFromMemoBt, "die ausgewählten Dateien löschen");
                global_tooltip.SetToolTip(createFileCopyInLocalBt, "Sicherungskopie erstellen ");
                global_tooltip.SetToolTip(createFileCopyInMemo, "Sicherungskopie erstellen ");

                global_tooltip.SetToolTip(exportFileToFlexFormatInLocalBt, "Das Dateiformat ist mit dem FLEX-Empfänger kompatibel");
                global_tooltip.SetToolTip(exportFileToFlexFormwatInMemoBt, "Das Dateiformat ist mit dem FLEX-Empfänger kompatibel");

                global_tooltip.SetToolTip(exportFileToCsvFormatInLocalBt, "CSV-Format");
                global_tooltip.SetToolTip(exportFileToCsvFormatInMemoBt, "CSV-Format");

                // The firmware tooltips end the German branch; unassigned members still hold their
                // previous values.
                global_tooltip.SetToolTip(addFirmwareToLocalBt, "Firmware-Datei hinzufügen");
                global_tooltip.SetToolTip(firmware_bt, "Firmware-Datei aus dem Internet herunterladen");
                global_tooltip.SetToolTip(removeFirmwareFromLocalBt, "die ausgewählten Dateien löschen");
                global_tooltip.SetToolTip(removeFirmwareFromMemoBt, "die ausgewählten Dateien löschen");
                global_tooltip.SetToolTip(copyFirmwareToMemoBt, "zum MEMO kopieren");
                global_tooltip.SetToolTip(copyFirmwareToLocalBt, "in einen lokalen Ordner kopieren");
                
                #endregion tooltip
            }

            #endregion language DE

            #region language NL

            // The Dutch branch, like the German one, leaves controlgsm.Text and mainFileMess
            // untouched.
            if (lang == "nl")
            {
                copyToMemoWarning = "Note. Als u van plan bent om een \u200B\u200Bbestand te gebruiken dat zojuist naar uw apparaat is gekopieerd, vergeet dan niet om dit als het hoofdbestand in Memo in te stellen.\r\n\r\nTijdens het uploaden van het bestand naar de Control GSM-ontvanger wordt het geheugen volledig vervangen door gegevens uit het bestand.";
                cannotExportMess = "Dit bestand kan niet naar het geselecteerde formaat worden geëxporteerd";
                cannotCreateDirectoryMess = "Kan map niet maken ";
                cannotWriteToSettingsFile = "Kan instellingenbestand niet opslaan";
                receiverFileInfo.Text = "Bestand voor DTM868-radio-ontvangers";
                receiverFileInfo2.Text = "Bestand voor DTM868-radio-ontvangers";
                controlFileInfo.Text = "Bestand voor het Control GSM-apparaat";
                controlFileInfo2.Text = "Bestand voor het Control GSM-apparaat";
                mainFileInfo.Text = "Hoofdbestand (geüpload naar de ontvanger na indrukken van \"Write\" op het memopaneel)";
                mainFileInfo2.Text = "Hoofdbestand (geüpload naar de ontvanger na indrukken van \"Write\" op het memopaneel)";
                // The log button caption is set early here as well; placement does not matter.
                showMemoLogBt.Text = "Logboek weergeven";
                noMemoComunicate_lb.Text = "MEMO niet verbonden";           // brak podl. memo backup
                noMemoInformation2.Text = "MEMO niet verbonden";            // brak podl. memo firmware
                noMemoGsmLabel.Text = "MEMO niet verbonden";                // brak podl. memo gsm

                // The warning title string includes its own exclamation mark, unlike the other
                // branches.
                warning = "Let op!";
                no_space = "De  gevraagde  bewerking  kan niet  worden  uitgevoerd. Geen  ruimte  op  de  schijf";
                export_str = "Exporteren";
                file_already_exist_communicate = "Bestand bestaat al. Bestand overschrijven ?";
                // The value ends with ": " so a name appended directly after it is separated from
                // the colon.
                fileAlreadyExist2 = "Het bestand met de opgegeven naam bestaat al. De bestandsnaam is gewijzigd in: ";
                // "plan" + copy_subname gives "plan - Kopiëren".
                copy_subname = " - Kopiëren";
                oprogramie_bt.Text = "Over";
                removeFileFromLocalBt.Text = "Verwijderen";
                removeFileFromMemoBt.Text = "Verwijderen";
                importFileBt.Text = "Bestand toevoegen";
                changeFileNameInLocalBt.Text = "Naam/beschrijving wijzigen";
                changeFileNameInMemoBt.Text = "Naam/beschrijving wijzigen";
                editFileInLocalBt.Text = "Bewerken";
                editFileInMemoBt.Text = "Bewerken";
                // Here the receiver-file and GSM "new" buttons are set side by side, followed by
                // the rest of the GSM captions. All of this sits before the region marker and has
                // the same effect as if it were inside it.
                new_bt.Text = "Nieuw";
                newGsmFileBt.Text = "Nieuw";
                importGsmFileBt.Text = "Bestand toevoegen";
                editGsmFileBt.Text = "Bewerken";
                removeGsmFileFromLocalBt.Text = "Verwijderen";
                createGsmFileCopyBt.Text = "Kopie  maken";
                changeGsmFileNameBt.Text = "Naam/beschrijving wijzigen";

                showMemoGsmLogBt.Text = "Logboek weergeven";
                setAsMainGsmFileBt.Text = "Instellen als hoofdbestand";
                editGsmFileInMemoBt.Text = "Bewerken"; ;
                removeGsmFileFromMemoBt.Text = "Verwijderen";
                createGsmFileCopyInMemoBt.Text = "Kopie  maken";
                changeGsmFileNameInMemoBt.Text = "Naam/beschrijving wijzigen";

                #region ask_for_delete
                // The single-file and multi-file confirmations are again identical.
                ask_for_single_delete = "Weet u zeker dat u het geselecteerde bestand wilt verwijderen?";
                ask_for_multi_delete = "Weet u zeker dat u het geselecteerde bestand wilt verwijderen?";
                // The first tab caption is the longest of all four languages, so switching to
                // Dutch gives that tab the widest header.
                backup_pg.Text = "   Bestanden voor afstands  bedieningen    ";
                firmware_pg.Text = "   Firmware bestanden   ";
                firmware_bt.Text = "Firmware downloaden";
                removeFirmwareFromLocalBt.Text = "Verwijderen";
                removeFirmwareFromMemoBt.Text = "Verwijderen";
                addFirmwareToLocalBt.Text = "Bestand toevoegen";
                localFilterBt.Text = "Filter";
                memoFilterBt.Text = "Filter";
                filename_lb.Text = "Bestandsnaam";
                m_filename_lb.Text = "Bestandsnaam";
                receiver_lb.Text = "Toegekende ontvanger";
                m_receiver_lb.Text = "Toegekende ontvanger";
                version_lb.Text = "Firmware versie";
                m_version_lb.Text = "Firmware versie";
                use_filter_bt.Text = "Toepassen";
                m_use_filter_bt.Text = "Toepassen";
                clear_filter_bt.Text = "Filter wissen";
                m_clear_filter_bt.Text = "Filter wissen";
                // The copy, set-as-main and export captions for the receiver lists are grouped
                // here instead of with the other buttons. Each line writes its own member, so
                // grouping has no effect.
                createFileCopyInLocalBt.Text = "Kopie  maken";
                createFileCopyInMemo.Text = "Kopie  maken";
                setAsMainFileBt.Text = "Instellen als hoofdbestand";
                exportFileToFlexFormatInLocalBt.Text = "Flex-bestand";
                exportFileToCsvFormatInLocalBt.Text = "CSV-bestand";
                exportFileToFlexFormwatInMemoBt.Text = "Flex-bestand";
                exportFileToCsvFormatInMemoBt.Text = "CSV-bestand";

                delete_file_tooltip = "Bestand verwijderen";
                edit_file_tooltip = "Bestand bewerken";
                // The patterns after the bar are unchanged from the other branches.
                export_flex_filter = "Flex-bestand (*.CFBI)|*.cfbi";
                export_csv_filter = "CSV-bestand (*.csv)|*.csv";
                csv_header = "MEMO afstandsbedieningen bestand";
                csv_create = "Gemaakt";
                // As elsewhere, this header holds three column titles separated by semicolons.
                csv_table_header = "Positie; Serie  nummer; Type";

                add_filter = "MEMO bestanden (*.RRF)|*.rrf";
                firmware_filter = "Firmware bestanden (*.CDF)|*.cdf";
                #endregion

                #region dgv rows
                // The Dutch caption rows use the same column names, so a grid column renamed in
                // the designer breaks every branch at once.
                lbh_dgv.Rows[0].Cells["lbh_check_cl"].Value = false;
                lbh_dgv.Rows[0].Cells["lbh_name_cl"].Value = "Bestandsnaam";
                lbh_dgv.Rows[0].Cells["lbh_desc_cl"].Value = "Beschrijving";

                mbh_dgv.Rows[0].Cells["mbh_check_cl"].Value = false;
                mbh_dgv.Rows[0].Cells["mbh_name_cl"].Value = "Bestandsnaam";
                mbh_dgv.Rows[0].Cells["mbh_desc_cl"].Value = "Beschrijving";

                lfh_dgv.Rows[0].Cells["lfh_check_cl"].Value = false;
                lfh_dgv.Rows[0].Cells["lfh_name_cl"].Value = "Bestandsnaam";
                lfh_dgv.Rows[0].Cells["lfh_receiver_cl"].Value = "Ontvanger";
                lfh_dgv.Rows[0].Cells["lfh_version_cl"].Value = "Versie";

                mfh_dgv.Rows[0].Cells["mfh_check_cl"].Value = false;
                mfh_dgv.Rows[0].Cells["mfh_name_cl"].Value = "Bestandsnaam";
                mfh_dgv.Rows[0].Cells["mfh_receiver_cl"].Value = "Ontvanger";
                mfh_dgv.Rows[0].Cells["mfh_version_cl"].Value = "Versie";

                // The GSM caption rows depend on column order here as in the other three branches.
                memoGsmFileHeaderDgv.Rows[0].Cells[0].Value = false;
                memoGsmFileHeaderDgv.Rows[0].Cells[1].Value = "Bestandsnaam";
                memoGsmFileHeaderDgv.Rows[0].Cells[2].Value = "Beschrijving";

                localGsmFileHeaderDgv.Rows[0].Cells[0].Value = false;
                localGsmFileHeaderDgv.Rows[0].Cells[1].Value = "Bestandsnaam";
                localGsmFileHeaderDgv.Rows[0].Cells[2].Value = "Beschrijving";
                #endregion

                #region tooltip
                // The Dutch tooltips cover the same controls as the other three branches. After
                // this point the method returns, and the members it did not assign keep their
                // previous values.
                global_tooltip.SetToolTip(showMemoLogBt, "Logboek weergeven. TXT-bestand ");

                global_tooltip.SetToolTip(new_bt, "Nieuw (leeg) bestand aanmaken");
                global_tooltip.SetToolTip(importFileBt, "Voeg een bestand toe vanaf elke locatie");
                global_tooltip.SetToolTip(editFileInLocalBt, "Bestandsversie");
                global_tooltip.SetToolTip(changeFileNameInLocalBt, "Naam van bestand wijzigen en / of bestandsbeschrijving wijzigen");

                global_tooltip.SetToolTip(editFileInMemoBt, "Bestandsversie");
                global_tooltip.SetToolTip(changeFileNameInMemoBt, "Naam van bestand wijzigen en / of bestandsbeschrijving wijzigen");

                // The copy-direction and status tooltips follow the same pattern as the other
                // branches.
                global_tooltip.SetToolTip(copyFileToMemoBt, "Kopiëren  naar  MEMO");
                global_tooltip.SetToolTip(copyFileToLocalBt, "Kopiëren naar lokale  map");
                global_tooltip.SetToolTip(mini_status_pbx, "MEMO status");

                global_tooltip.SetToolTip(setAsMainFileBt, "Instellen als standaard opslagbestand");

                // The paired local and Memo-side controls get identical tooltip text in this
                // branch as well.
                global_tooltip.SetToolTip(removeFileFromLocalBt, "Geselecteerde  bestanden verwijderen");
                global_tooltip.SetToolTip(removeFileFromMemoBt, "Geselecteerde  bestanden verwijderen");
                global_tooltip.SetToolTip(createFileCopyInLocalBt, "Maak een kopie van het geselecteerde bestand");
                global_tooltip.SetToolTip(createFileCopyInMemo, "Maak een kopie van het geselecteerde bestand");

                global_tooltip.SetToolTip(exportFileToFlexFormatInLocalBt, "Bestandsformaat compatibel met FLEX-ontvanger");
                global_tooltip.SetToolTip(exportFileToFlexFormwatInMemoBt, "Bestandsformaat compatibel met FLEX-ontvanger");

                global_tooltip.SetToolTip(exportFileToCsvFormatInLocalBt, "CSV-indeling, gescheiden door puntkomma's");
                global_tooltip.SetToolTip(exportFileToCsvFormatInMemoBt, "CSV-indeling, gescheiden door puntkomma's");

                // These are the last calls of the Dutch branch. Any language added later needs its
                // own if block after this one with every assignment shown above.
                global_tooltip.SetToolTip(addFirmwareToLocalBt, "Firmware-bestand toevoegen vanaf elke locatie");
                global_tooltip.SetToolTip(firmware_bt, "Firmware-bestanden downloaden van internet");
                global_tooltip.SetToolTip(removeFirmwareFromLocalBt, "Geselecteerde bestanden verwijderen");
                global_tooltip.SetToolTip(removeFirmwareFromMemoBt, "Geselecteerde bestanden verwijderen");
                global_tooltip.SetToolTip(copyFirmwareToMemoBt, "Kopiëren naar MEMO");
                global_tooltip.SetToolTip(copyFirmwareToLocalBt, "Kopiëren naar lokale map");
                #endregion
            }

            #endregion language NL
        }
        #endregion

    }

}
