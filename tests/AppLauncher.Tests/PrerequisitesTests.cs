/*
 * Drives frmCheckPrerequisites through its cases by writing keys into the shared test registry,
 * showing the form and reading its controls by name. Each test begins with Clear, which empties
 * the keys and resets the launch flag, so a result depends only on the keys set in that test. A
 * passing check shows up as the form having disposed itself, sometimes already during Show.
 * Clicking Refresh after adding keys checks that the form reads the registry again.
 */
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Xunit;
using static AppLauncher.Tests.TestRegistry;

namespace AppLauncher.Tests
{
    /// <summary>
    /// The PREREQUISITES screen, shown under Xvfb on keys set in a temporary registry folder. This
    /// machine's Windows stand-in is 64-bit, so Software\Microsoft\Office is 64-bit Office and
    /// Software\Wow6432Node\Microsoft\Office is 32-bit Office.
    /// </summary>
    public class PrerequisitesTests
    {
        const string Office64 = @"Software\Microsoft\Office\";
        const string Office32 = @"Software\Wow6432Node\Microsoft\Office\";

        /// <summary>
        /// Show rather than ShowDialog returns control to the test, and the checks are expected to
        /// have run by then.
        /// </summary>
        static frmCheckPrerequisites Shown()
        {
            var form = new frmCheckPrerequisites();
            form.Show();
            return form;
        }

        static string Note(Form form, string name = "lblNoteMSAccess")
        {
            return Find<Label>(form, name).Text;
        }

        /// <summary>
        /// A failed check is taken to be a visible picture whose top-left pixel has more red than
        /// green.
        /// </summary>
        static bool ShowsCross(Form form, string name)
        {
            var picture = Find<PictureBox>(form, name);
            Color color = ((Bitmap)picture.Image).GetPixel(0, 0);
            return picture.Visible && color.R > color.G;
        }

        /// <summary>
        /// PerformClick raises Click as a user's press would.
        /// </summary>
        static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        [Fact]
        public void Access2016ClickToRun_ClosesItselfAndSetsFlag()
        {
            Clear();
            Set(Office64 + @"16.0\Access\InstallRoot", "Path", Folder);
            // Set with no name creates only the key, which is all the ClickToRun check looks for.
            Set(Office64 + "ClickToRun");

            var form = Shown();

            Assert.True(form.IsDisposed);
            Assert.True(StaticVariables.boolFrmCheckPrerequisites);
        }

        [Fact]
        public void NothingInstalled_ShowsClickToRunNoteByWindowsBitness_AndReCheckFindsNewKeys()
        {
            Clear();
            var form = Shown();

            Assert.True(ShowsCross(form, "picMSAccess"));
            // With no Office keys at all, the note is expected to follow Windows bitness, which is
            // 64-bit here.
            Assert.Contains("64 bit 'Click-To-Run'", Note(form));
            Assert.True(Find<Button>(form, "btnDownloadMSAccess").Visible);
            Assert.False(Find<Button>(form, "btnSkipAndContinue").Visible);
            Assert.True(Find<Button>(form, "btnRefresh").Enabled);

            // These 32-bit keys appear only after the first check, so passing on Refresh shows
            // that the registry is read again.
            Set(Office32 + @"16.0\Access\InstallRoot", "Path", Folder);
            Set(Office32 + "ClickToRun");
            Click(form, "btnRefresh");

            Assert.True(form.IsDisposed);
            Assert.True(StaticVariables.boolFrmCheckPrerequisites);
        }

        [Fact]
        public void OfficeWithoutAccess_NoteFollowsClickToRunKeyAndOfficeBitness()
        {
            Clear();
            Set(Office32 + @"15.0\Common\InstallRoot", "Path", Folder);
            var form = Shown();

            Assert.True(ShowsCross(form, "picMSAccess"));
            // FindHighestVersion finds 15.0 under Wow6432Node, so Office is 32-bit, and with no
            // ClickToRun key the note offers the MSI runtime.
            Assert.Contains("Microsoft Access 2016 Runtime (32 bit 'Windows Installer (MSI)')", Note(form));

            Set(Office32 + "ClickToRun");
            Click(form, "btnRefresh");

            Assert.Contains("(32 bit 'Click-To-Run')", Note(form));

            // 16.0 is above 15.0, so this 64-bit Common key becomes the highest version and the
            // note switches to 64 bit.
            Set(Office64 + @"16.0\Common\InstallRoot", "Path", Folder);
            Click(form, "btnRefresh");

            Assert.Contains("(64 bit 'Click-To-Run')", Note(form));
            // Access is still missing, so the form must stay open and the test disposes it.
            Assert.False(form.IsDisposed);
            form.Dispose();
        }

        [Fact]
        public void OldAccess_ShowsCrossByAccessBitness_AndTheHighestVersionWins()
        {
            Clear();
            Set(Office32 + @"15.0\Access\InstallRoot", "Path", Folder);
            // Under a culture with a decimal comma, "15.0" must still read as 15, not 150.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            var form = Shown();
            // The culture is put back before any assertion, so a failure cannot leave it changed
            // for later tests.
            CultureInfo.CurrentCulture = culture;

            Assert.True(ShowsCross(form, "picMSAccess"));
            Assert.Contains("Microsoft Access 2016 Runtime (32 bit 'Windows Installer (MSI)')", Note(form));
            Assert.False(Find<Button>(form, "btnSkipAndContinue").Visible);

            // Access 16.0 outranks the 32-bit 15.0, and with its ClickToRun key the check passes.
            Set(Office64 + @"16.0\Access\InstallRoot", "Path", Folder);
            Set(Office64 + "ClickToRun");
            Click(form, "btnRefresh");

            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void MissingUpdate_ShowsUpdatePanelWithSkip_AndSkipSetsFlag()
        {
            Clear();
            Set(Office64 + @"16.0\Access\InstallRoot", "Path", Folder);
            var form = Shown();

            // Access 2016 is found, but Folder holds no MSACCESS.EXE and there is no ClickToRun
            // key, so only the update check is expected to fail.
            Assert.False(Find<Panel>(form, "pnlPreRequisiteMSAccess").Visible);
            Assert.True(ShowsCross(form, "picOffice16U"));
            Assert.Contains("MS Office 2016 64Bit Security Update", Note(form, "lblNoteOffice16U"));
            Assert.True(Find<Button>(form, "btnDownloadOffice16U").Visible);
            // The flag stays unset until the user chooses Skip.
            Assert.False(StaticVariables.boolFrmCheckPrerequisites);

            Click(form, "btnSkipAndContinue");

            Assert.True(form.IsDisposed);
            Assert.True(StaticVariables.boolFrmCheckPrerequisites);
        }

        [Theory]
        [InlineData("16.0.4288.1000", true)]
        [InlineData("16.0.5000.0", true)]
        [InlineData("16.0.4266.1001", false)]
        public void UpdateCheck_ComparesMsAccessFileVersionPartByPart(string fileVersion, bool passes)
        {
            Clear();
            Set(Office64 + @"16.0\Access\InstallRoot", "Path", AccessFolder(fileVersion));
            // This unrelated entry puts an Uninstall key in place that holds no matching update.
            Set(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\Other", "DisplayName", "Other Program");

            var form = Shown();

            Assert.Equal(passes, form.IsDisposed);
            form.Dispose();
        }

        [Fact]
        public void UpdateCheck_FindsKbEntryOnlyInTheUninstallViewOfAccessBitness()
        {
            Clear();
            Set(Office32 + @"16.0\Access\InstallRoot", "Path", AccessFolder("16.0.4266.1001"));
            // Written to the 64-bit Uninstall view while Access is 32-bit, this entry is expected
            // to be ignored.
            Set(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\KB4011632", "DisplayName", "Security Update for Microsoft Office 2016 (KB4011632) 32-Bit Edition");
            var form = Shown();

            Assert.Contains("MS Office 2016 32Bit Security Update", Note(form, "lblNoteOffice16U"));

            // The same kind of entry in the Wow6432Node view matches 32-bit Access, so the check
            // passes.
            Set(@"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\KB3191944", "DisplayName", "Update for Microsoft Office 2016 (KB3191944) 32-Bit Edition");
            Click(form, "btnRefresh");

            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Close_ExitsWithoutSettingFlag()
        {
            Clear();
            var form = Shown();

            // Close disposes the form without setting the flag, so the launch does not go on.
            Click(form, "btnClose");

            Assert.True(form.IsDisposed);
            Assert.False(StaticVariables.boolFrmCheckPrerequisites);
        }

        [Fact]
        public void ErrorInfo_ShowsNumberMessageAndLocation_AndOkCloses()
        {
            var form = new ErrorInfo(-2147467259, "Cannot find the specified file", "Class: frmCheckPrerequisites, Method: OpenURL.", true);
            form.Show();

            Assert.Contains("-2147467259", Find<Label>(form, "lblErrorNumber").Text);
            Assert.Contains("Cannot find the specified file", Find<Label>(form, "lblErrorMessage").Text);
            Assert.Contains("Method: OpenURL.", Find<Label>(form, "lblErrorLocation").Text);

            // OK calls Close on a form opened with Show, which the assertion below sees as
            // disposed.
            Click(form, "btnOK");

            Assert.True(form.IsDisposed);
        }
    }
}
