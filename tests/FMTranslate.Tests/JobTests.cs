/*
 * Drives the real main window through App, one test per job. Menu and toolbar items are clicked by
 * field name, and Dialogs answers each modal dialog a click opens in the given order and returns
 * the texts of its message boxes. xUnit builds a new instance for each test, so the constructor
 * resets two stored settings before a fresh window reads them, and Dispose closes that window and
 * deletes the temporary folder. OpenOriginal and OpenTranslation load the fixed Master and French
 * files that most tests start from.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FMTranslate.Properties;
using Xunit;

namespace FMTranslate.Tests
{
    /// <summary>
    /// One test for each job of the program, through its menus, toolbar and buttons.
    /// </summary>
    public class JobTests : IDisposable
    {
        private readonly Files files = new Files();
        private App app;

        public JobTests()
        {
            // The stored list of keys left empty outlives a window, as the restart in the Leave
            // empty test shows. Resetting it keeps a key marked by one test from being skipped by
            // Next in another.
            FmConfig.UpdateString("EmptyTranslation", "");
            // Set before the window is built, because a window shows the date/time items from this
            // stored flag when it starts; the start test expects them hidden.
            FmConfig.UpdateBoolean(FmConfig.DATETIME_FUNCTION_KEY, false);
            app = new App();
        }

        public void Dispose()
        {
            app.Dispose();
            files.Dispose();
        }

        private void OpenOriginal()
        {
            // No message box is expected here; one that opened anyway would get the default
            // answer, which closes it.
            app.Click("menuOpenOriginal", Dialogs.File(files.Write("master.lgb", Files.Master)));
        }

        private string OpenTranslation()
        {
            // Opening a translation shows one message box, its summary, answered with OK. Single
            // fails the test if there are none or more than one, and returns that summary text.
            return app.Click("toolbarOpenTranslation", Dialogs.File(files.Write("fr.lgb", Files.French)), Dialogs.Press("OK")).Single();
        }

        [Fact]
        public void StartShowsMenusToolbarAndAnEmptyListWithOnlyOpeningEnabled()
        {
            Assert.Equal("&File", app.Get<ToolStripMenuItem>("menuFile").Text);
            Assert.True(app.Get<ToolStrip>("toolbar").Visible);
            Assert.Empty(app.List.Items);
            Assert.True(app.Get<ToolStripItem>("toolbarOpenLGB").Enabled);
            // Every item that needs an open file starts disabled; the second argument names the
            // item that failed.
            foreach (string name in new[] { "menuOpenTranslate", "toolbarOpenTranslation", "menuSearch", "toolbarNext", "menuPrevious", "menuNewTranslation", "menuSave", "toolbarSaveAs" })
                Assert.False(app.Get<ToolStripItem>(name).Enabled, name);
            Assert.False(app.Get<TextBox>("txtTranslation").Enabled);
            Assert.False(app.Get<Button>("btnLeaveEmpty").Enabled);
            // Available is false for hidden items, as the progress bar and the date/time item are
            // at start.
            Assert.False(app.Get<ToolStripItem>("toolbarProgressBar").Available);
            Assert.False(app.Get<ToolStripItem>("menuDateTime").Available);
        }

        [Fact]
        public void OpenOriginalListsEveryRowUnderItsGroupWithKeyAndOriginalText()
        {
            // The same file with and without the CRLF after its closing line.
            foreach (string master in new[] { Files.Master, Files.Master.TrimEnd() })
            {
                // The second pass opens a file over the first, so the six rows expected each time
                // show that opening replaces rows rather than adding to them.
                app.Click("menuOpenOriginal", Dialogs.File(files.Write("master.lgb", master)));

                Assert.Equal(new[] { "Hello.ResStrings", "Bye.ResStrings", "Empty.ResStrings", "Label1.caption", "Button1.hint", "Lbl_minVer.caption" }, app.Column(0));
                // The first value is stored as UTF-8 bytes by Files.Utf8 and must come back as the
                // accented text; an empty value gives an empty cell.
                Assert.Equal(new[] { "Hello \u00e9", "Bye", "", "Label", "Hint", "2020" }, app.Column(1));
                // Each row sits in a group whose header is built from the group name and its type
                // code.
                Assert.Equal(new[] { "ResStrings.Type(11)", "ResStrings.Type(11)", "ResStrings.Type(11)", "TForm1.Type(1)", "TForm1.Type(1)", "TForm1.Type(1)" },
                    app.List.Items.Cast<ListViewItem>().Select(item => item.Group.Header));
            }
            // Opening an original enables the translation and search items.
            Assert.True(app.Get<ToolStripItem>("menuOpenTranslate").Enabled);
            Assert.True(app.Get<ToolStripItem>("toolbarSearch").Enabled);
        }

        [Fact]
        public void OpenOriginalWithoutTheHeaderSeparatorSaysSoAndListsNothing()
        {
            // The text has no header line, so a single message box says the file is not correct
            // and no row is listed; the toolbar button is used here to cover it as well as the
            // menu.
            var messages = app.Click("toolbarOpenLGB", Dialogs.File(files.Write("bad.lgb", "Hello=Hello\r\n")), Dialogs.Press("OK"));

            Assert.Equal(new[] { Resources.notCorrectFile }, messages);
            Assert.Empty(app.List.Items);
        }

        [Fact]
        public void OpenTranslationFillsTheColumnAndCountsMissingKeysAsEmpty()
        {
            OpenOriginal();
            string summary = OpenTranslation();

            // French has no Empty key and an empty Bye value, so both cells come back empty.
            Assert.Equal(new[] { "Bonjour \u00e9", "", "", "\u00c9tiquette", "Astuce", "2021" }, app.Column(2));
            // Four rows have a translation and one counts as empty, giving five rows to translate
            // and 4 of 5, or 80%.
            Assert.Equal(string.Format("Valid translations: 4{0}Empty translations: 1{0}Rows to translate: 5{0}{0}4 of 5 rows are translated (80%).", Environment.NewLine), summary);
        }

        [Fact]
        public void NewTranslationClearsTheColumnAndSaveThenAsksForAFileName()
        {
            OpenOriginal();
            OpenTranslation();
            // New translation keeps the rows and clears every translation cell.
            app.Click("menuNewTranslation");
            Assert.All(app.Column(2), text => Assert.Equal("", text));

            string path = Path.Combine(files.Dir, "new.lgb");
            // With no translation file yet, Save opens the file dialog first, and its last message
            // box says the file was created.
            var messages = app.Click("menuSave", Dialogs.File(path), Dialogs.Press("OK"));

            Assert.Equal(Resources.fileCreated, messages.Last());
            // The header is written with Charset=Custom, not the GB2312 of the opened file, and
            // every key, form rows with their type codes, is written with an empty value.
            Assert.Equal(Files.Lgb("LGB;Charset=Custom;\u00ff\u00fe\u00fd", new[] { "Hello=", "Bye=", "Empty=" }, new[] { "Label1.\u0001=", "Button1.\u0002=", "Lbl_minVer.\u0001=" }), files.Read("new.lgb"));
        }

        [Fact]
        public void EnterStoresTheTranslationAndSelectsTheNextRowWrappingAtTheEnd()
        {
            OpenOriginal();
            // Row 4 is Button1.hint; selecting it shows its original text.
            app.Selected = 4;
            Assert.Equal("Hint", app.Get<TextBox>("txtOriginal").Text);

            // Type sets the text and sends Return: the text goes into the row's translation cell
            // and the next row, 5, is selected.
            app.Type("Astuce");
            Assert.Equal("Astuce", app.List.Items[4].SubItems[2].Text);
            Assert.Equal(5, app.Selected);

            // Return on the last row, 5, wraps to row 0, whose original is then shown.
            app.Type("Version");
            Assert.Equal(0, app.Selected);
            Assert.Equal("Hello \u00e9", app.Get<TextBox>("txtOriginal").Text);
        }

        [Fact]
        public void CopyButtonCopiesTheOriginalAndPercentSpaceBecomesSpacePercent()
        {
            OpenOriginal();
            OpenTranslation();
            app.Selected = 1;
            TextBox box = app.Get<TextBox>("txtTranslation");

            // The copy button puts the original of row 1, Bye, into the translation box.
            app.Get<Button>("btnCopyOriginalString").PerformClick();
            Assert.Equal("Bye", box.Text);

            // Setting the text alone, with no Return, is enough: the box turns a percent sign
            // followed by a space into a space followed by the percent sign.
            box.Text = "% s";
            Assert.Equal(" %s", box.Text);
        }

        [Fact]
        public void LeaveEmptyMarksTheKeyInTheConfigNextSkipsItAndPressingAgainUnmarks()
        {
            OpenOriginal();
            app.Selected = 0;
            // Marking row 0 disables its translation box and changes the button's accessible
            // description.
            Button leave = app.Get<Button>("btnLeaveEmpty");
            leave.PerformClick();
            Assert.False(app.Get<TextBox>("txtTranslation").Enabled);
            Assert.Equal(Resources.btnLeaveEmptyStateFalse, leave.AccessibleDescription);

            // A new window reads the mark back from the stored settings, so Next passes over row 0
            // and stops on row 1.
            app.Dispose();
            app = new App();
            OpenOriginal();
            app.Click("menuNext");
            Assert.Equal(1, app.Selected);

            // Pressing again on the marked row unmarks it, enables the box and takes its key out
            // of the stored list.
            app.Selected = 0;
            Assert.False(app.Get<TextBox>("txtTranslation").Enabled);
            app.Get<Button>("btnLeaveEmpty").PerformClick();
            Assert.True(app.Get<TextBox>("txtTranslation").Enabled);
            Assert.Equal(new[] { "" }, FmConfig.GetEmptyTranslations());
        }

        [Fact]
        public void SaveOverwritesTheTranslationWhichReadsBackWhole()
        {
            OpenOriginal();
            OpenTranslation();
            app.Selected = 1;
            app.Type("Au revoir");

            // With a translation file open, this item opens no file dialog: it rewrites fr.lgb and
            // only reports the creation.
            var messages = app.Click("toolbarSaveAs", Dialogs.Press("OK"));
            Assert.Equal(new[] { Resources.fileCreated }, messages);
            // The whole file is expected: the Charset=Custom header, accented values as UTF-8
            // bytes, the typed Bye value, and the Empty key that French lacked, added with no
            // value.
            Assert.Equal(Files.Lgb("LGB;Charset=Custom;\u00ff\u00fe\u00fd", new[] { "Hello=" + Files.Utf8("Bonjour \u00e9"), "Bye=Au revoir", "Empty=" },
                new[] { "Label1.\u0001=" + Files.Utf8("\u00c9tiquette"), "Button1.\u0002=Astuce", "Lbl_minVer.\u0001=2021" }), files.Read("fr.lgb"));

            // Clearing the column first shows that the values read next come from the saved file.
            app.Click("menuNewTranslation");
            app.Click("menuOpenTranslate", Dialogs.File(Path.Combine(files.Dir, "fr.lgb")), Dialogs.Press("OK"));
            Assert.Equal(new[] { "Bonjour \u00e9", "Au revoir", "", "\u00c9tiquette", "Astuce", "2021" }, app.Column(2));

            // An original opened again starts a new translation: Save asks for a file name.
            OpenOriginal();
            // Opening an original again drops the translation file name, so Save asks for one;
            // other.lgb gets an empty Bye while fr.lgb keeps its value.
            app.Click("menuSave", Dialogs.File(Path.Combine(files.Dir, "other.lgb")), Dialogs.Press("OK"));
            Assert.Contains("Bye=Au revoir", files.Read("fr.lgb"));
            Assert.Contains("Bye=\r\n", files.Read("other.lgb"));
        }

        [Fact]
        public void NextAndPreviousGoToEmptyTranslationsThenOfferToStartAgainThenSayNotFound()
        {
            OpenOriginal();
            OpenTranslation();
            // With French open, rows 1 and 2 have no translation, but row 2's original is empty
            // too and it is never a stop, so Next from row 0 lands on row 1.
            app.Selected = 0;
            app.Click("toolbarNext");
            Assert.Equal(1, app.Selected);

            // Previous from row 4 passes rows 3 and 2 and stops on row 1.
            app.Selected = 4;
            app.Click("menuPrevious");
            Assert.Equal(1, app.Selected);

            // Once row 1 is translated, Return selects row 2 and Next finds nothing below. The
            // first OK searches again from the top, which finds nothing either, so the second box
            // says not found.
            app.Type("Au revoir");
            var messages = app.Click("menuNext", Dialogs.Press("OK"), Dialogs.Press("OK"));
            Assert.Equal(new[] { Resources.notFoundAndAgain, Resources.notFound }, messages);
        }

        [Fact]
        public void SearchWindowFindsKeysWithItsButtonAndWithNextAndPrevious()
        {
            OpenOriginal();
            // The search window is a field of the main window. Key is checked besides the default
            // Translation box, and case is ignored by default, so button matches Button1.hint, row
            // 4.
            app.Click("menuSearch");
            searchForm search = app.Get<searchForm>("frmSearch");
            Func<string, Control> control = name => search.Controls[name];
            control("txtSearch").Text = "button";
            ((CheckBox)control("chkKey")).Checked = true;

            ((Button)control("btnSearch")).PerformClick();
            Assert.Equal(4, app.Selected);

            // Closing only hides the window; the toolbar item shows the same instance again.
            search.Close();
            Assert.False(search.Visible);
            app.Click("toolbarSearch");
            Assert.True(search.Visible);
            // The search starts after the selected row: from row 0, whose key has an l, it passes
            // rows 1 and 2, which have none, and stops on Label1.caption, row 3.
            control("txtSearch").Text = "l";
            app.Selected = 0;
            ((Button)control("btnSearch")).PerformClick();
            Assert.Equal(3, app.Selected);

            // While the search window is visible, Next and Previous use its text and options: Next
            // passes Button1.hint and stops on Lbl_minVer.caption, row 5, and Previous goes back
            // to row 3.
            app.Click("menuNext");
            Assert.Equal(5, app.Selected);
            app.Click("toolbarPrevious");
            Assert.Equal(3, app.Selected);
            search.Close();
        }

        [Fact]
        public void DateTimeVersionSelectsTheMinimumVersionRow()
        {
            // The flag is set directly and HiddenFunction applies it without a restart, as the
            // setup dialog's OK does.
            FmConfig.UpdateBoolean(FmConfig.DATETIME_FUNCTION_KEY, true);
            app.Form.HiddenFunction();
            OpenOriginal();
            OpenTranslation();

            app.Click("toolbarDateTime");

            Assert.Equal("Lbl_minVer.caption", app.List.SelectedItems[0].Text);
        }

        [Fact]
        public void SetupTurnsTheDateTimeFunctionOnAtOnceAndAfterARestartThenOff()
        {
            // Flips the dialog's only check box and presses OK, so the same answer turns the
            // function on and later off.
            Action<Form> toggle = form =>
            {
                CheckBox box = form.Controls.OfType<CheckBox>().Single();
                box.Checked = !box.Checked;
                Dialogs.Press("OK")(form);
            };
            app.Click("toolbarSetup", toggle);
            Assert.True(app.Get<ToolStripItem>("menuDateTime").Available);
            Assert.True(app.Get<ToolStripItem>("toolbarDateTime").Available);

            // The choice is stored, so a new window starts with the item shown.
            app.Dispose();
            app = new App();
            Assert.True(app.Get<ToolStripItem>("toolbarDateTime").Available);
            app.Click("menuSetup", toggle);
            Assert.False(app.Get<ToolStripItem>("toolbarDateTime").Available);
        }

        [Fact]
        public void AboutShowsVersionAndTextsAndItsLinkOpensInTheBrowser()
        {
            // Points BROWSER at a recording script, so the opened link is read back rather than
            // shown.
            Func<string> browser = files.Recorder("BROWSER");
            string text = null;
            app.Click("menuAbout", form =>
            {
                RichTextBox about = form.Controls.OfType<RichTextBox>().Single();
                text = about.Text;
                // OnLinkClicked is protected, so it is called by reflection to raise LinkClicked
                // as a click would.
                typeof(RichTextBox).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(about, new object[] { new LinkClickedEventArgs("https://www.gnu.org/licenses/gpl-3.0.html") });
                form.Close();
            });

            Assert.StartsWith(Resources.version + " " + Application.ProductVersion, text);
            Assert.Contains(Resources.GPLv3, text);
            // The recorded argument is the clicked link unchanged.
            Assert.Equal("https://www.gnu.org/licenses/gpl-3.0.html", browser());
        }

        [Fact]
        public void HelpOpensTheHelpFileBesideTheProgramInTheViewer()
        {
            // The help viewer variable is pointed at a recording script.
            Func<string> viewer = files.Recorder("MONO_HELP_VIEWER");

            app.Click("toolbarHelp");

            string url = viewer();
            // The program passes a file URL built from its startup folder, and the help file must
            // exist there beside the built program.
            Assert.Equal("file://" + Application.StartupPath + "/en/help-en.chm", url);
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(new Uri(typeof(mainForm).Assembly.CodeBase).LocalPath), "en", "help-en.chm")));
        }

        [Fact]
        public void TranslateFromChineseOpensTheWebTranslatorOnTheOriginalText()
        {
            Func<string> browser = files.Recorder("BROWSER");
            OpenOriginal();
            // The original of row 0 is Hello followed by a space and an accented e.
            app.Selected = 0;

            app.Get<Button>("btnGoogleTranslateCN").PerformClick();

            // The original is sent percent-encoded as UTF-8: the space gives %20 and the accented
            // e gives %C3%A9.
            Assert.Equal("https://translate.google.com/?sl=zh-CN&tl=en&text=Hello%20%C3%A9", browser());
        }

        [Fact]
        public void ExitClosesTheMainWindow()
        {
            // Exit closes the main window, which is then no longer visible.
            app.Click("menuExit");

            Assert.False(app.Form.Visible);
        }
    }
}
