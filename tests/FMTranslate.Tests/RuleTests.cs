/*
 * Tests the rules beneath the jobs: a file read and written back unchanged, the search run
 * directly through FmSearch with chosen options, and the stored list of keys left empty. The
 * constructor resets that list before a fresh window starts, and Dispose removes the window and
 * the temporary folder.
 */
using System;
using System.IO;
using FMTranslate.Properties;
using Xunit;

namespace FMTranslate.Tests
{
    /// <summary>
    /// The rules that the jobs rest on: the file format, the search and the list of keys left empty.
    /// </summary>
    public class RuleTests : IDisposable
    {
        private readonly Files files = new Files();
        private readonly App app;

        public RuleTests()
        {
            FmConfig.UpdateString("EmptyTranslation", "");
            app = new App();
        }

        public void Dispose()
        {
            app.Dispose();
            files.Dispose();
        }

        [Fact]
        public void AFileWithThreeGroupsAndAnUnknownTypeIsWrittenBackAsItWasRead()
        {
            // Three groups, each opened and closed by a line with its name and joined by
            // Files.Change, plus a row with type code 5, which the program does not name.
            string body = "\vResStringsHello=Hi\r\n\vResStrings" + Files.Change + "\u0001TForm1Label1.\u0001=Label\r\nEdit1.\u0005=Edit\r\n"
                + "\u0001TForm1" + Files.Change + "\u0002TForm2Button1.\u0002=Hint\r\n\u0002TForm2\u00fd\u00fe\u00ff\r\n";
            string path = files.Write("three.lgb", Files.Header + body);
            app.Click("menuOpenOriginal", Dialogs.File(path));
            // The same file is opened as original and as translation, so each value becomes its
            // own translation.
            app.Click("menuOpenTranslate", Dialogs.File(path), Dialogs.Press("OK"));

            Assert.Equal(new[] { "Hello.ResStrings", "Label1.caption", "Edit1.Unknown(5)", "Button1.hint" }, app.Column(0));
            Assert.Equal(new[] { "Hi", "Label", "Edit", "Hint" }, app.Column(2));
            app.Click("menuSaveAs", Dialogs.File(Path.Combine(files.Dir, "saved.lgb")), Dialogs.Press("OK"));
            // Only the header differs from the file read, now naming Charset=Custom; the groups,
            // the unknown code and the line ends come back unchanged.
            Assert.Equal("LGB;Charset=Custom;\u00ff\u00fe\u00fd" + body, files.Read("saved.lgb"));
        }

        [Fact]
        public void SearchStripsAmpersandsHonoursCaseAndSkipsDeprecatedAndAllEmptyRows()
        {
            string master = Files.Lgb(Files.Header, new[] { "Menu=Op&en", "Old=~!!~Gone", "Lower=open file", "Blank=" }, new[] { "Label1.\u0001=Label" });
            app.Click("menuOpenOriginal", Dialogs.File(files.Write("rules.lgb", master)));

            // Only the original text is searched, case sensitive, and the ignore options keep
            // their defaults.
            var options = new searchOptions(possibleWay.down, app.List) { Original = true, Translate = false, CaseSensitive = true };
            app.Selected = 0;
            // The search starts after row 0, and open file in row 2 fails on case, so one box
            // offers to start again. OK searches from the top and finds row 0, because Op&en
            // matches Open once the ampersand is stripped.
            var messages = Dialogs.While(() => FmSearch.GotoItem("Open", options), Dialogs.Press("OK"));
            Assert.Equal(new[] { Resources.notFoundAndAgain }, messages);
            Assert.Equal(0, app.Selected);

            // Without the search window, Next goes to rows with no translation: it passes the
            // deprecated row 1 to stop on row 2, then passes Blank, empty in both texts, to stop
            // on row 4.
            app.Click("menuNext");
            Assert.Equal(2, app.Selected);
            app.Click("menuNext");
            Assert.Equal(4, app.Selected);
        }

        [Fact]
        public void KeysLeftEmptyAreListedOnceAndRemovedOneByOne()
        {
            FmConfig.AddEmptyTranslation("A");
            FmConfig.AddEmptyTranslation("B");
            // Adding a key already listed keeps one copy, and each call returns the whole list in
            // order.
            Assert.Equal(new[] { "A", "B" }, FmConfig.AddEmptyTranslation("A"));
            // Removing a key that is not listed changes nothing.
            Assert.Equal(new[] { "A", "B" }, FmConfig.RemoveEmptyTranslation("C"));

            Assert.Equal(new[] { "B" }, FmConfig.RemoveEmptyTranslation("A"));
            // Each call also stores the list, so reading it back agrees.
            Assert.Equal(new[] { "B" }, FmConfig.GetEmptyTranslations());
        }
    }
}
