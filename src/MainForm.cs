using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;


namespace FMTranslate {
    // Toolbar and menu elements that are enabled or disabled together.
    enum groupOfElements { OpenTranslated, Search, Save }

    // Defined the main class of the application.
    public partial class mainForm : Form {
        searchForm frmSearch = new searchForm();
        string cultureISOCode = "en";

        private LGBFile MasterLGB;
        private LGBFile TranslateLGB;
        private int nbEmptyOriginalItems;
        private int nbValidTranslateItems;
        private int nbEmptyTranslate;
        string[] emptyTranslations;

        public mainForm() {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            cultureISOCode = culture.TwoLetterISOLanguageName.ToLower();
            InitializeComponent();
            FmConfig.InitializeLastDirectory();
            emptyTranslations = FmConfig.GetEmptyTranslations();
            HiddenFunction();
        }

        private void MyDoEvent() {
            Application.DoEvents();
        }

        // Show or hide the datetime version function on GUI, depending on the configuration.
        public void HiddenFunction() {
            menuDateTime.Visible = toolbarDateTime.Visible = FmConfig.ReadBoolean(FmConfig.DATETIME_FUNCTION_KEY);
        }

        // Start of the program.
        // Initialize the OpenFileDialog window and set it to the last directory.
        private void main_Load(object sender, EventArgs e) {
            openLGBFileDialog = new OpenFileDialog();
            openLGBFileDialog.InitialDirectory = FmConfig.ReadString(FmConfig.LAST_DIRECTORY_KEY);
            openLGBFileDialog.Filter = Properties.Resources.dialogFilter;
            openLGBFileDialog.FilterIndex = 1;
            openLGBFileDialog.RestoreDirectory = true;
            ToolTip tt = new ToolTip();
            tt.SetToolTip(btnLeaveEmpty, Properties.Resources.ignoreTranslation);
            tt.SetToolTip(btnGoogleTranslateCN, Properties.Resources.translateFromChinese);
        }

        // Call the function CallSearch to found and show the next data.
        // The next item found is the one after the selected item or at the beginning if the last item is selected.
        private void NextClick(object sender, EventArgs e) {
            CallSearch(possibleWay.next);
        }

        // Call the function CallSearch to found and show the previous data.
        // The previous item found is the one before the selected item or at the bottom if the first object is selected.
        // if a (previous) click on main menu toolbar
        private void PreviousClick(object sender, EventArgs e) {
            CallSearch(possibleWay.previous);
        }

        // if Exit is clicked on the main menu, just quit the program
        private void exitMenuClick(object sender, EventArgs e) {
            Application.Exit();
        }

        // if Enter is pressed in the main Text
        // Translated text is filled.
        // Change the selected object at the next one.
        private void txtTranslation_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return && mainList.SelectedItems.Count > 0) {
                ListViewItem item = mainList.SelectedItems[0];
                int newIndex = (item.Index == (mainList.Items.Count - 1)) ? 0 : item.Index + 1;

                // Wraps to the first row when the last row is selected, so Enter on the last entry
                // cycles back to the top instead of indexing past the end.
                item.SubItems[2].Text = txtTranslation.Text;
                // The edited text is written to the translation column before the selection moves,
                // because selecting the next row fires ListSelectedItem, which reloads the text
                // box from the new row.
                mainList.Items[newIndex].Selected = true;
                mainList.EnsureVisible(newIndex);
                txtTranslation.Focus();
                EnableElements(groupOfElements.Save, true);
            }
        }

        // Change the status of the ignoring item translation button.
        private void ChangeLeaveEmptyTranslationStatus(bool leaveEmpty) {
            if (leaveEmpty) {
                btnLeaveEmpty.Image = Properties.Resources.icons8_no_edit_16;
                btnLeaveEmpty.AccessibleDescription = Properties.Resources.btnLeaveEmptyStateTrue;
            } else {
                btnLeaveEmpty.Image = Properties.Resources.icons8_edit_16;
                btnLeaveEmpty.AccessibleDescription = Properties.Resources.btnLeaveEmptyStateFalse;
            }
            // The tag holds the current state as a bool; the designer starts it as the string
            // "true", so this method must run before addOrRemoveEmptyTranslation casts it.
            // ListSelectedItem calls it first on every selection change.
            btnLeaveEmpty.Tag = leaveEmpty;
            // The text box is editable only while the button still offers "leave empty"; once an
            // entry is marked to stay blank, editing is turned off.
            txtTranslation.Enabled = leaveEmpty;
        }

        // Manage if the translation must be empty or not.
        private void addOrRemoveEmptyTranslation(object sender, EventArgs e) {
            // Assumes a row is selected; the button is enabled only while ListSelectedItem sees a
            // selection.
            ListViewItem item = mainList.SelectedItems[0];
            if ((bool)btnLeaveEmpty.Tag == true) {
                emptyTranslations = FmConfig.AddEmptyTranslation(item.SubItems[0].Text);
            } else {
                emptyTranslations = FmConfig.RemoveEmptyTranslation(item.SubItems[0].Text);
            }
            // Flips the state after the config list is updated, so the tag always matches whether
            // the key is in emptyTranslations.
            ChangeLeaveEmptyTranslationStatus(!(bool)btnLeaveEmpty.Tag);
        }

        // Call the help to show the panel CHM on the correct language.
        private void ShowCHM(object sender, EventArgs e) {
            Help.ShowHelp(this, "file://" + Application.StartupPath + Path.DirectorySeparatorChar + cultureISOCode + Path.DirectorySeparatorChar + "help-" + cultureISOCode + ".chm");
        }

        // if progress bar visible
        //     set to 0
        // Set the visibility of the progress bar and its label
        private void VisibleProgressBar(bool visible) {
            if (visible == true) {
                toolbarProgressBar.Value = 0;
            }

            toolbarLabelProgressBar.Visible = visible;
            toolbarProgressBar.Visible = visible;
        }

        // if path contains a filename (.lgb)
        //     path=path until the last directory separator
        // Update config file with the path
        private void SetLastDirectory(String path) {
            if (path.IndexOf(".lgb", StringComparison.OrdinalIgnoreCase) != -1) {
                // Keeps the path up to and including the last separator of this platform. For
                // "/home/me/lang/fr.lgb" this stores "/home/me/lang/". A path without ".lgb" is
                // stored unchanged.
                path = path.Substring(0, path.LastIndexOf(Path.DirectorySeparatorChar)) + Path.DirectorySeparatorChar;
            }
            FmConfig.UpdateString(FmConfig.LAST_DIRECTORY_KEY, path);

            openLGBFileDialog.InitialDirectory = path;
        }

        // Fill the master list of all strings to translate.
        private void FillMasterList(ref LGBFile file) {
            string[,] vals = file.GetValues();
            mainList.Visible = false;
            mainList.Items.Clear();
            mainList.Groups.Clear();
            nbEmptyOriginalItems = 0;
            EnableElements(groupOfElements.Search, false);
            int totalGroups = file.GetGroups().Count;
            foreach (LGBGroup group in file.GetGroups()) {
                mainList.Groups.Add(group.Name, group.Name);
                // Group Start and End are inclusive row indexes into the values array, so the list
                // rows are added in file order and row i matches value i.
                for (int i = group.Start; i <= group.End; i++) {
                    ListViewItem item = new ListViewItem(vals[i, 0]);
                    item.SubItems.Add(vals[i, 1]);
                    // Two empty sub-items are added: index 2 holds the translation and index 3 the
                    // possible text shown in txtPossible. Other code reads these by index, so the
                    // column order must stay fixed.
                    item.SubItems.Add("");
                    item.SubItems.Add("");
                    item.Group = mainList.Groups[group.Name];
                    if (vals[i, 1] == "") {
                        nbEmptyOriginalItems++;
                    }
                    mainList.Items.Add(item);
                    // Pumps the message queue per row so the window keeps repainting during a long
                    // load; the form is disabled by the caller, so clicks during the pump do
                    // nothing.
                    MyDoEvent();
                    EnableElements(groupOfElements.Search, true);
                }
                // The share of groups loaded so far: with 4 groups, 25 after the first. A file with
                // no groups never enters the loop, so there is no division by zero here.
                toolbarProgressBar.Value = ((file.GetGroups().IndexOf(group) + 1) * 100) / totalGroups;
            }
            mainList.Visible = true;
        }

        // Manage case where the main (original) LGB file is opened.
        private void OpenMasterLGB(object sender, EventArgs e) {
            this.Enabled = false;
            openLGBFileDialog.FileName = "";
            // The using block disposes the dialog at the end, yet the same field is used again on
            // the next open.
            using (openLGBFileDialog) {
                openLGBFileDialog.Title = Properties.Resources.OpenOriginalLGBFile;
                if (openLGBFileDialog.ShowDialog() == DialogResult.OK) {
                    VisibleProgressBar(true);
                    MasterLGB = new LGBFile(openLGBFileDialog.FileName);
                    TranslateLGB = null;
                    LGBReader.Read(ref MasterLGB);
                    SetLastDirectory(MasterLGB.GetPath());
                    FillMasterList(ref MasterLGB);
                    EnableElements(groupOfElements.OpenTranslated, true);
                }
            }
            VisibleProgressBar(false);
            this.Enabled = true;
        }

        // Fill translation for all items found in main list.
        private bool FillTranslation(ref LGBFile file, int position = 0) {
            if (MasterLGB == null) {
                return false;
            }

            nbValidTranslateItems = 0;
            nbEmptyTranslate = 0;
            string path = file.GetPath();
            LGBFile LGBTranslated = new LGBFile(path);
            string[,] vals = MasterLGB.GetValues();
            int totalGroups = MasterLGB.GetGroups().Count;
            foreach (LGBGroup group in MasterLGB.GetGroups()) {
                LGBGroup srcGroup = file.GetGroup(group.Name);
                // A group missing from the translated file leaves its rows empty, counted as empty.
                if (srcGroup.Name != "") {
                    for (int i = group.Start; i <= group.End; i++) {
                        string[] result = file.SearchValueInGroup(vals[i, 0], srcGroup);
                        // Writes by absolute row index, which is only correct while the list still
                        // holds exactly the rows built by FillMasterList from this same master
                        // file.
                        mainList.Items[i].SubItems[2].Text = result[1];
                        // A key missing from the translation leaves result[1] null: it counts as empty.
                        if (!String.IsNullOrEmpty(result[1])) {
                            nbValidTranslateItems++;
                        } else {
                            nbEmptyTranslate++;
                        }
                    }
                } else {
                    for (int i = group.Start; i <= group.End; i++) {
                        mainList.Items[i].SubItems[2].Text = "";
                        nbEmptyTranslate++;
                    }
                }
                toolbarProgressBar.Value = ((MasterLGB.GetGroups().IndexOf(group) + 1) * 100) / totalGroups;
                MyDoEvent();
            }
            return true;
        }

        // Show dialog to select translated file (LGB) and open it.
        private void OpenTranslateFile(object sender, EventArgs e) {
            this.Enabled = false;
            openLGBFileDialog.FileName = "";
            using (openLGBFileDialog) {
                openLGBFileDialog.Title = Properties.Resources.OpenTranslateLGBFile;
                if (openLGBFileDialog.ShowDialog() == DialogResult.OK) {
                    VisibleProgressBar(true);
                    TranslateLGB = new LGBFile(openLGBFileDialog.FileName);
                    LGBReader.Read(ref TranslateLGB);
                    if (FillTranslation(ref TranslateLGB) == true) {
                        toolbarNext.Enabled = true;
                        toolbarPrevious.Enabled = true;
                        SetLastDirectory(TranslateLGB.GetPath());
                        // Rows that can be translated, meaning all rows minus those with an empty
                        // original text.
                        int nbTranslatableItems = mainList.Items.Count - nbEmptyOriginalItems;
                        // Empty translations minus empty originals, assuming each empty original
                        // also ended up as an empty translation.
                        int nbUntranslatedItems = nbEmptyTranslate - nbEmptyOriginalItems;
                        // Fills %1 to %5 in the resource text, then String.Format puts a line
                        // break wherever the text has {0}. For 80 valid out of 200 translatable
                        // rows, %5 is "40%". If nbTranslatableItems is 0 the division is by double zero,
                        // so no exception is thrown.
                        MessageBox.Show(String.Format(Properties.Resources.translateFileResume.Replace("%1", nbValidTranslateItems.ToString()).Replace("%2", nbUntranslatedItems.ToString()).Replace("%3", nbTranslatableItems.ToString()).Replace("%4", nbValidTranslateItems.ToString()).Replace("%5", String.Format("{0:0.##}", nbValidTranslateItems * 100d / nbTranslatableItems) + "%"), Environment.NewLine), Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        EnableElements(groupOfElements.Save, true);
                    } else {
                        MessageBox.Show(Properties.Resources.mustOpenOriginal, Properties.Resources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            this.Enabled = true;
            // Runs even when the dialog is cancelled, hiding a bar that may never have been shown.
            VisibleProgressBar(false);
        }

        // Show dialog to save translated LGB file.
        private void SaveAS(object sender, EventArgs e) {
            this.Enabled = false;
            SaveFileDialog saveLGBFileDialog = new SaveFileDialog();
            saveLGBFileDialog.Filter = Properties.Resources.dialogFilter;
            saveLGBFileDialog.FilterIndex = 1;
            saveLGBFileDialog.RestoreDirectory = true;
            if (saveLGBFileDialog.ShowDialog() == DialogResult.OK) {
                LGBWriter.Save(MasterLGB, mainList, saveLGBFileDialog.FileName);
            }
            saveLGBFileDialog.Dispose();
            this.Enabled = true;
        }

        // Overwrite the translated LGB file if opened.
        private void Save(object sender, EventArgs e) {
            if (TranslateLGB != null) {
                this.Enabled = false;
                MyDoEvent();
                // Writes straight over the opened translation file with no dialog. A new
                // translation clears TranslateLGB, which sends Save through SaveAS instead.
                LGBWriter.Save(MasterLGB, mainList, TranslateLGB.GetPath());
                this.Enabled = true;
            } else {
                SaveAS(sender, e);
            }
        }

        // Call the search function with parameters filled by the search form.
        // Next, previous, next from selected, etc.
        private void CallSearch(possibleWay way) {
            searchOptions opts = new searchOptions(way, mainList);
            // The list of keys to leave empty is set only on these default options. When the
            // search window is open its own options replace them.
            opts.EmptyTranslations = this.emptyTranslations;
            string text = "";

            if (frmSearch.Visible == true) {
                opts = frmSearch.GetOptions();
                // The direction always comes from the button that was pressed, even when the
                // search window supplies the other options.
                opts.Way = way;
                text = frmSearch.GetSearchString();
            }
            FmSearch.GotoItem(text, opts);
        }

        // Call the search window.
        // Only one instance is opened; if already visible, it gets the focus.
        private void ShowSearchForm(object sender, EventArgs e) {
            if (frmSearch.Visible != true) {
                frmSearch.Show();
            } else {
                frmSearch.Focus();
            }
        }

        // Show the about window.
        private void ShowAbout(object sender, EventArgs e) {
            frmAbout frmabt = new frmAbout();
            frmabt.ShowDialog();
            frmabt.Dispose();
        }

        // Enable or disable the toolbar and menu element (file, search, goto .. ).
        private void EnableElements(groupOfElements group, bool value) {
            switch (group) {
                case groupOfElements.OpenTranslated: {
                        menuOpenTranslate.Enabled = value;
                        toolbarOpenTranslation.Enabled = value;
                        break;
                    }
                case groupOfElements.Search: {
                        menuSearch.Enabled = value;
                        toolbarSearch.Enabled = value;
                        menuNext.Enabled = value;
                        toolbarNext.Enabled = value;
                        menuPrevious.Enabled = value;
                        toolbarPrevious.Enabled = value;
                        menuNewTranslation.Enabled = value;
                        break;
                    }
                case groupOfElements.Save: {
                        menuSave.Enabled = value;
                        menuSaveAs.Enabled = value;
                        toolbarSaveAs.Enabled = value;
                        menuDateTime.Enabled = value;
                        toolbarDateTime.Enabled = value;
                        btnCopyOriginalString.Enabled = value;
                        break;
                    }
            }
        }

        // Show data from a selected item in the main list.
        private void ListSelectedItem(Object sender, System.EventArgs e) {
            ChangeLeaveEmptyTranslationStatus(true);

            if (mainList.SelectedItems.Count > 0) {
                ListViewItem item = mainList.SelectedItems[0];
                txtOriginal.Text = item.SubItems[1].Text;
                txtPossible.Text = item.SubItems[3].Text;
                txtTranslation.Text = item.SubItems[2].Text;
                txtTranslation.Enabled = true;
                btnLeaveEmpty.Enabled = true;

                // An entry marked to stay blank flips the button and disables editing, overriding
                // the defaults set just above.
                if (emptyTranslations.Contains(item.SubItems[0].Text)) {
                    ChangeLeaveEmptyTranslationStatus(false);
                }

            } else {
                txtOriginal.Text = "";
                txtPossible.Text = "";
                txtTranslation.Text = "";
                txtTranslation.Enabled = false;
                btnLeaveEmpty.Enabled = false;
            }
        }
        private void SetTimeDateVersion(object sender, EventArgs e) {
            // Jumps to one fixed key by an exact, case-sensitive match on the key column only.
            searchOptions opts = new searchOptions(possibleWay.next, mainList);
            opts.Key = true;
            opts.Original = false;
            opts.Translate = false;
            opts.CaseSensitive = true;
            opts.IgnoreAllEmpty = true;
            opts.IgnoreDepreciate = true;
            FmSearch.GotoItem("Lbl_minVer.caption", opts);
        }

        // Show setup window.
        private void ShowSetup(object sender, EventArgs e) {
            setupForm frmSetup = new setupForm();
            frmSetup.ShowDialog();
        }

        #region method signature
        // Used by external function.
        public ListView GetListView() {
            return mainList;
        }
        #endregion

        private void menuNewTranslation_Click(object sender, EventArgs e) {
            this.Enabled = false;
            // Assumes a master file is loaded; the menu item is enabled only after FillMasterList.
            foreach (LGBGroup group in MasterLGB.GetGroups()) {
                for (int i = group.Start; i <= group.End; i++) {
                    mainList.Items[i].SubItems[2].Text = "";
                };
                MyDoEvent();
            }
            TranslateLGB = null;
            this.Enabled = true;
        }

        // Open the web translator in the browser on the original text, from Chinese to the UI language.
        private void btnGoogleTranslateCN_Click(object sender, EventArgs e) {
            Tools.OpenInBrowser("https://translate.google.com/?sl=zh-CN&tl=" + cultureISOCode + "&text=" + Uri.EscapeDataString(txtOriginal.Text));
        }

        private void btnCopyOriginalString_Click(object sender, EventArgs e) {
            txtTranslation.Text = txtOriginal.Text;
            txtTranslation.Focus();
        }

        // simple logic that moves the cursor to the end of the text,
        // in case there is something like "% s" or "% d"
        private void txtTranslation_TextChanged(object sender, EventArgs e) {
            // The replacement changes the text, so this handler fires again. Because the new text
            // no longer contains "% ", the second call stops. The caret moves to the end since the
            // replacement resets its position.
            if (txtTranslation.Text.IndexOf("% ") > -1) {
                txtTranslation.Text = txtTranslation.Text.Replace("% ", " %");
                txtTranslation.SelectionStart = txtTranslation.Text.Length;
            }
        }
    }
}
