namespace FMTranslate {
    partial class mainForm {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuOpenOriginal;
        private System.Windows.Forms.ToolStripMenuItem menuOpenTranslate;
        private System.Windows.Forms.ToolStripSeparator menuSeparatorFile1;
        private System.Windows.Forms.ToolStripMenuItem menuSaveAs;
        private System.Windows.Forms.ToolStripSeparator menuSeparatorFile2;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuTools;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuSearch;
        private System.Windows.Forms.ToolStripMenuItem menuHelpFMTranslate;
        private System.Windows.Forms.ToolStripSeparator menuSeparatorHelp;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.OpenFileDialog openLGBFileDialog;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView mainList;
        private System.Windows.Forms.ColumnHeader key;
        private System.Windows.Forms.ColumnHeader originalString;
        private System.Windows.Forms.ColumnHeader translation;
        private System.Windows.Forms.ToolStrip toolbar;
        private System.Windows.Forms.ToolStripButton toolbarOpenLGB;
        private System.Windows.Forms.ToolStripButton toolbarOpenTranslation;
        private System.Windows.Forms.ToolStripSeparator toolbarSeparator1;
        private System.Windows.Forms.ToolStripButton toolbarSearch;
        private System.Windows.Forms.ToolStripSeparator toolbarSeparator4;
        private System.Windows.Forms.ToolStripButton toolbarHelp;
        private System.Windows.Forms.ToolStripButton toolbarAbout;
        private System.Windows.Forms.TextBox txtPossible;
        private System.Windows.Forms.Label lblPossible;
        private System.Windows.Forms.Label lblTranslation;
        private System.Windows.Forms.TextBox txtTranslation;
        private System.Windows.Forms.TextBox txtOriginal;
        private System.Windows.Forms.Label lblOriginal;
        private System.Windows.Forms.ToolStripProgressBar toolbarProgressBar;
        private System.Windows.Forms.ToolStripLabel toolbarLabelProgressBar;
        private System.Windows.Forms.ToolStripButton toolbarNext;
        private System.Windows.Forms.ToolStripButton toolbarPrevious;
        private System.Windows.Forms.Button btnGoogleTranslateCN;
        private System.Windows.Forms.Button btnLeaveEmpty;
        private System.Windows.Forms.ToolStripSeparator toolbarSeparator3;
        private System.Windows.Forms.ToolStripButton toolbarSetup;
        private System.Windows.Forms.ToolStripButton toolbarSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolbarSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuSetup;
        private System.Windows.Forms.ToolStripMenuItem menuNext;
        private System.Windows.Forms.ToolStripMenuItem menuPrevious;
        private System.Windows.Forms.ToolStripSeparator menuSeparatorTools;
        private System.Windows.Forms.ToolStripButton toolbarDateTime;
        private System.Windows.Forms.ToolStripMenuItem menuSave;
        private System.Windows.Forms.ToolStripMenuItem menuDateTime;
        private System.Windows.Forms.ToolStripMenuItem menuNewTranslation;
        private System.Windows.Forms.Button btnCopyOriginalString;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.mainList = new System.Windows.Forms.ListView();
            this.key = new System.Windows.Forms.ColumnHeader();
            this.originalString = new System.Windows.Forms.ColumnHeader();
            this.translation = new System.Windows.Forms.ColumnHeader();
            this.toolbar = new System.Windows.Forms.ToolStrip();
            this.toolbarOpenLGB = new System.Windows.Forms.ToolStripButton();
            this.toolbarOpenTranslation = new System.Windows.Forms.ToolStripButton();
            this.toolbarSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbarSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolbarSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbarSearch = new System.Windows.Forms.ToolStripButton();
            this.toolbarNext = new System.Windows.Forms.ToolStripButton();
            this.toolbarPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolbarDateTime = new System.Windows.Forms.ToolStripButton();
            this.toolbarSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbarSetup = new System.Windows.Forms.ToolStripButton();
            this.toolbarSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbarHelp = new System.Windows.Forms.ToolStripButton();
            this.toolbarAbout = new System.Windows.Forms.ToolStripButton();
            this.toolbarProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolbarLabelProgressBar = new System.Windows.Forms.ToolStripLabel();
            this.btnCopyOriginalString = new System.Windows.Forms.Button();
            this.btnGoogleTranslateCN = new System.Windows.Forms.Button();
            this.btnLeaveEmpty = new System.Windows.Forms.Button();
            this.txtPossible = new System.Windows.Forms.TextBox();
            this.lblPossible = new System.Windows.Forms.Label();
            this.lblTranslation = new System.Windows.Forms.Label();
            this.txtTranslation = new System.Windows.Forms.TextBox();
            this.txtOriginal = new System.Windows.Forms.TextBox();
            this.lblOriginal = new System.Windows.Forms.Label();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenOriginal = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNewTranslation = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpenTranslate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparatorFile1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparatorFile2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNext = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrevious = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDateTime = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparatorTools = new System.Windows.Forms.ToolStripSeparator();
            this.menuSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpFMTranslate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparatorHelp = new System.Windows.Forms.ToolStripSeparator();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolbar.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.mainList);
            this.splitContainer1.Panel1.Controls.Add(this.toolbar);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.btnCopyOriginalString);
            this.splitContainer1.Panel2.Controls.Add(this.btnGoogleTranslateCN);
            this.splitContainer1.Panel2.Controls.Add(this.btnLeaveEmpty);
            this.splitContainer1.Panel2.Controls.Add(this.txtPossible);
            this.splitContainer1.Panel2.Controls.Add(this.lblPossible);
            this.splitContainer1.Panel2.Controls.Add(this.lblTranslation);
            this.splitContainer1.Panel2.Controls.Add(this.txtTranslation);
            this.splitContainer1.Panel2.Controls.Add(this.txtOriginal);
            this.splitContainer1.Panel2.Controls.Add(this.lblOriginal);
            // 
            // mainList
            // 
            resources.ApplyResources(this.mainList, "mainList");
            this.mainList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.key,
            this.originalString,
            this.translation});
            this.mainList.FullRowSelect = true;
            this.mainList.GridLines = true;
            this.mainList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.mainList.HideSelection = false;
            this.mainList.MultiSelect = false;
            this.mainList.Name = "mainList";
            this.mainList.UseCompatibleStateImageBehavior = false;
            this.mainList.View = System.Windows.Forms.View.Details;
            this.mainList.SelectedIndexChanged += new System.EventHandler(this.ListSelectedItem);
            // 
            // key
            // 
            resources.ApplyResources(this.key, "key");
            // 
            // originalString
            // 
            resources.ApplyResources(this.originalString, "originalString");
            // 
            // translation
            // 
            resources.ApplyResources(this.translation, "translation");
            // 
            // toolbar
            // 
            resources.ApplyResources(this.toolbar, "toolbar");
            this.toolbar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbarOpenLGB,
            this.toolbarOpenTranslation,
            this.toolbarSeparator1,
            this.toolbarSaveAs,
            this.toolbarSeparator2,
            this.toolbarSearch,
            this.toolbarNext,
            this.toolbarPrevious,
            this.toolbarDateTime,
            this.toolbarSeparator3,
            this.toolbarSetup,
            this.toolbarSeparator4,
            this.toolbarHelp,
            this.toolbarAbout,
            this.toolbarProgressBar,
            this.toolbarLabelProgressBar});
            this.toolbar.Name = "toolbar";
            // 
            // toolbarOpenLGB
            // 
            resources.ApplyResources(this.toolbarOpenLGB, "toolbarOpenLGB");
            this.toolbarOpenLGB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbarOpenLGB.Image = global::FMTranslate.Properties.Resources.LGB_cn;
            this.toolbarOpenLGB.Name = "toolbarOpenLGB";
            this.toolbarOpenLGB.Click += new System.EventHandler(this.OpenMasterLGB);
            // 
            // toolbarOpenTranslation
            // 
            resources.ApplyResources(this.toolbarOpenTranslation, "toolbarOpenTranslation");
            this.toolbarOpenTranslation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbarOpenTranslation.Name = "toolbarOpenTranslation";
            this.toolbarOpenTranslation.Click += new System.EventHandler(this.OpenTranslateFile);
            // 
            // toolbarSeparator1
            // 
            resources.ApplyResources(this.toolbarSeparator1, "toolbarSeparator1");
            this.toolbarSeparator1.Name = "toolbarSeparator1";
            // 
            // toolbarSaveAs
            // 
            resources.ApplyResources(this.toolbarSaveAs, "toolbarSaveAs");
            this.toolbarSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbarSaveAs.Image = global::FMTranslate.Properties.Resources.icons8_save_32;
            this.toolbarSaveAs.Name = "toolbarSaveAs";
            this.toolbarSaveAs.Click += new System.EventHandler(this.Save);
            // 
            // toolbarSeparator2
            // 
            resources.ApplyResources(this.toolbarSeparator2, "toolbarSeparator2");
            this.toolbarSeparator2.Name = "toolbarSeparator2";
            // 
            // toolbarSearch
            // 
            resources.ApplyResources(this.toolbarSearch, "toolbarSearch");
            this.toolbarSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbarSearch.Image = global::FMTranslate.Properties.Resources.icons8_search_more_32;
            this.toolbarSearch.Name = "toolbarSearch";
            this.toolbarSearch.Click += new System.EventHandler(this.ShowSearchForm);
            // 
            // toolbarNext
            // 
            resources.ApplyResources(this.toolbarNext, "toolbarNext");
            this.toolbarNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbarNext.Image = global::FMTranslate.Properties.Resources.icons8_drop_down_32;
            this.toolbarNext.Name = "toolbarNext";
            this.toolbarNext.Click += new System.EventHandler(this.NextClick);
            // 
            // toolbarPrevious
            // 
            resources.ApplyResources(this.toolbarPrevious, "toolbarPrevious");
            this.toolbarPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbarPrevious.Image = global::FMTranslate.Properties.Resources.icons8_up_squared_32;
            this.toolbarPrevious.Name = "toolbarPrevious";
            this.toolbarPrevious.Click += new System.EventHandler(this.PreviousClick);
            // 
            // toolbarDateTime
            // 
            resources.ApplyResources(this.toolbarDateTime, "toolbarDateTime");
            this.toolbarDateTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbarDateTime.Image = global::FMTranslate.Properties.Resources.icons8_time_card_32;
            this.toolbarDateTime.Name = "toolbarDateTime";
            this.toolbarDateTime.Click += new System.EventHandler(this.SetTimeDateVersion);
            // 
            // toolbarSeparator3
            // 
            resources.ApplyResources(this.toolbarSeparator3, "toolbarSeparator3");
            this.toolbarSeparator3.Name = "toolbarSeparator3";
            // 
            // toolbarSetup
            // 
            resources.ApplyResources(this.toolbarSetup, "toolbarSetup");
            this.toolbarSetup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbarSetup.Image = global::FMTranslate.Properties.Resources.icons8_maintenance_32;
            this.toolbarSetup.Name = "toolbarSetup";
            this.toolbarSetup.Click += new System.EventHandler(this.ShowSetup);
            // 
            // toolbarSeparator4
            // 
            resources.ApplyResources(this.toolbarSeparator4, "toolbarSeparator4");
            this.toolbarSeparator4.Name = "toolbarSeparator4";
            // 
            // toolbarHelp
            // 
            resources.ApplyResources(this.toolbarHelp, "toolbarHelp");
            this.toolbarHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbarHelp.Image = global::FMTranslate.Properties.Resources.icons8_help_32;
            this.toolbarHelp.Name = "toolbarHelp";
            this.toolbarHelp.Click += new System.EventHandler(this.ShowCHM);
            // 
            // toolbarAbout
            // 
            resources.ApplyResources(this.toolbarAbout, "toolbarAbout");
            this.toolbarAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbarAbout.Image = global::FMTranslate.Properties.Resources.icons8_info_squared_32;
            this.toolbarAbout.Name = "toolbarAbout";
            this.toolbarAbout.Click += new System.EventHandler(this.ShowAbout);
            // 
            // toolbarProgressBar
            // 
            resources.ApplyResources(this.toolbarProgressBar, "toolbarProgressBar");
            this.toolbarProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolbarProgressBar.Name = "toolbarProgressBar";
            this.toolbarProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // toolbarLabelProgressBar
            // 
            resources.ApplyResources(this.toolbarLabelProgressBar, "toolbarLabelProgressBar");
            this.toolbarLabelProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolbarLabelProgressBar.Name = "toolbarLabelProgressBar";
            // 
            // btnCopyOriginalString
            // 
            resources.ApplyResources(this.btnCopyOriginalString, "btnCopyOriginalString");
            this.btnCopyOriginalString.Image = global::FMTranslate.Properties.Resources.icons8_copy_161;
            this.btnCopyOriginalString.Name = "btnCopyOriginalString";
            this.btnCopyOriginalString.UseVisualStyleBackColor = true;
            this.btnCopyOriginalString.Click += new System.EventHandler(this.btnCopyOriginalString_Click);
            // 
            // btnGoogleTranslateCN
            // 
            resources.ApplyResources(this.btnGoogleTranslateCN, "btnGoogleTranslateCN");
            this.btnGoogleTranslateCN.Image = global::FMTranslate.Properties.Resources.icons8_google_translate_16;
            this.btnGoogleTranslateCN.Name = "btnGoogleTranslateCN";
            this.btnGoogleTranslateCN.UseVisualStyleBackColor = true;
            this.btnGoogleTranslateCN.Click += new System.EventHandler(this.btnGoogleTranslateCN_Click);
            // 
            // btnLeaveEmpty
            // 
            resources.ApplyResources(this.btnLeaveEmpty, "btnLeaveEmpty");
            this.btnLeaveEmpty.Image = global::FMTranslate.Properties.Resources.icons8_no_edit_16;
            this.btnLeaveEmpty.Name = "btnLeaveEmpty";
            this.btnLeaveEmpty.Tag = "true";
            this.btnLeaveEmpty.UseVisualStyleBackColor = true;
            this.btnLeaveEmpty.Click += new System.EventHandler(this.addOrRemoveEmptyTranslation);
            // 
            // txtPossible
            // 
            resources.ApplyResources(this.txtPossible, "txtPossible");
            this.txtPossible.Name = "txtPossible";
            this.txtPossible.ReadOnly = true;
            // 
            // lblPossible
            // 
            resources.ApplyResources(this.lblPossible, "lblPossible");
            this.lblPossible.Name = "lblPossible";
            // 
            // lblTranslation
            // 
            resources.ApplyResources(this.lblTranslation, "lblTranslation");
            this.lblTranslation.Name = "lblTranslation";
            // 
            // txtTranslation
            // 
            resources.ApplyResources(this.txtTranslation, "txtTranslation");
            this.txtTranslation.Name = "txtTranslation";
            this.txtTranslation.TextChanged += new System.EventHandler(this.txtTranslation_TextChanged);
            this.txtTranslation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTranslation_KeyDown);
            // 
            // txtOriginal
            // 
            resources.ApplyResources(this.txtOriginal, "txtOriginal");
            this.txtOriginal.Name = "txtOriginal";
            this.txtOriginal.ReadOnly = true;
            // 
            // lblOriginal
            // 
            resources.ApplyResources(this.lblOriginal, "lblOriginal");
            this.lblOriginal.Name = "lblOriginal";
            // 
            // mainMenu
            // 
            resources.ApplyResources(this.mainMenu, "mainMenu");
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuTools,
            this.menuHelp});
            this.mainMenu.Name = "mainMenu";
            // 
            // menuFile
            // 
            resources.ApplyResources(this.menuFile, "menuFile");
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOpenOriginal,
            this.menuNewTranslation,
            this.menuOpenTranslate,
            this.menuSeparatorFile1,
            this.menuSave,
            this.menuSaveAs,
            this.menuSeparatorFile2,
            this.menuExit});
            this.menuFile.Name = "menuFile";
            // 
            // menuOpenOriginal
            // 
            resources.ApplyResources(this.menuOpenOriginal, "menuOpenOriginal");
            this.menuOpenOriginal.Name = "menuOpenOriginal";
            this.menuOpenOriginal.Click += new System.EventHandler(this.OpenMasterLGB);
            // 
            // menuNewTranslation
            // 
            resources.ApplyResources(this.menuNewTranslation, "menuNewTranslation");
            this.menuNewTranslation.Name = "menuNewTranslation";
            this.menuNewTranslation.Click += new System.EventHandler(this.menuNewTranslation_Click);
            // 
            // menuOpenTranslate
            // 
            resources.ApplyResources(this.menuOpenTranslate, "menuOpenTranslate");
            this.menuOpenTranslate.Name = "menuOpenTranslate";
            this.menuOpenTranslate.Click += new System.EventHandler(this.OpenTranslateFile);
            // 
            // menuSeparatorFile1
            // 
            resources.ApplyResources(this.menuSeparatorFile1, "menuSeparatorFile1");
            this.menuSeparatorFile1.Name = "menuSeparatorFile1";
            // 
            // menuSave
            // 
            resources.ApplyResources(this.menuSave, "menuSave");
            this.menuSave.Name = "menuSave";
            this.menuSave.Click += new System.EventHandler(this.Save);
            // 
            // menuSaveAs
            // 
            resources.ApplyResources(this.menuSaveAs, "menuSaveAs");
            this.menuSaveAs.Name = "menuSaveAs";
            this.menuSaveAs.Click += new System.EventHandler(this.SaveAS);
            // 
            // menuSeparatorFile2
            // 
            resources.ApplyResources(this.menuSeparatorFile2, "menuSeparatorFile2");
            this.menuSeparatorFile2.Name = "menuSeparatorFile2";
            // 
            // menuExit
            // 
            resources.ApplyResources(this.menuExit, "menuExit");
            this.menuExit.Name = "menuExit";
            this.menuExit.Click += new System.EventHandler(this.exitMenuClick);
            // 
            // menuTools
            // 
            resources.ApplyResources(this.menuTools, "menuTools");
            this.menuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSearch,
            this.menuNext,
            this.menuPrevious,
            this.menuDateTime,
            this.menuSeparatorTools,
            this.menuSetup});
            this.menuTools.Name = "menuTools";
            // 
            // menuSearch
            // 
            resources.ApplyResources(this.menuSearch, "menuSearch");
            this.menuSearch.Name = "menuSearch";
            this.menuSearch.Click += new System.EventHandler(this.ShowSearchForm);
            // 
            // menuNext
            // 
            resources.ApplyResources(this.menuNext, "menuNext");
            this.menuNext.Name = "menuNext";
            this.menuNext.Click += new System.EventHandler(this.NextClick);
            // 
            // menuPrevious
            // 
            resources.ApplyResources(this.menuPrevious, "menuPrevious");
            this.menuPrevious.Name = "menuPrevious";
            this.menuPrevious.Click += new System.EventHandler(this.PreviousClick);
            // 
            // menuDateTime
            // 
            resources.ApplyResources(this.menuDateTime, "menuDateTime");
            this.menuDateTime.Name = "menuDateTime";
            this.menuDateTime.Click += new System.EventHandler(this.SetTimeDateVersion);
            // 
            // menuSeparatorTools
            // 
            resources.ApplyResources(this.menuSeparatorTools, "menuSeparatorTools");
            this.menuSeparatorTools.Name = "menuSeparatorTools";
            // 
            // menuSetup
            // 
            resources.ApplyResources(this.menuSetup, "menuSetup");
            this.menuSetup.Name = "menuSetup";
            this.menuSetup.Click += new System.EventHandler(this.ShowSetup);
            // 
            // menuHelp
            // 
            resources.ApplyResources(this.menuHelp, "menuHelp");
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelpFMTranslate,
            this.menuSeparatorHelp,
            this.menuAbout});
            this.menuHelp.Name = "menuHelp";
            // 
            // menuHelpFMTranslate
            // 
            resources.ApplyResources(this.menuHelpFMTranslate, "menuHelpFMTranslate");
            this.menuHelpFMTranslate.Name = "menuHelpFMTranslate";
            this.menuHelpFMTranslate.Click += new System.EventHandler(this.ShowCHM);
            // 
            // menuSeparatorHelp
            // 
            resources.ApplyResources(this.menuSeparatorHelp, "menuSeparatorHelp");
            this.menuSeparatorHelp.Name = "menuSeparatorHelp";
            // 
            // menuAbout
            // 
            resources.ApplyResources(this.menuAbout, "menuAbout");
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Click += new System.EventHandler(this.ShowAbout);
            // 
            // mainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.mainMenu);
            this.MainMenuStrip = this.mainMenu;
            this.Name = "mainForm";
            this.Load += new System.EventHandler(this.main_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
