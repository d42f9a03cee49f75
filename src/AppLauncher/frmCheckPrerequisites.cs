/*
 * Shows a startup window that checks this machine for prerequisites before the launcher goes on.
 * On load it detects whether Windows reports NT version 6.1, then runs chkPrerequisites. That
 * method either checks the service pack, or checks Access through chkMSAccessInstallation and
 * then, for installs that are not Click-To-Run, the Office update through
 * ChkOfficeUpdateInstalled. The checks pass state through fields: chkMSAccessInstallation fills
 * the Access bitness, executable path and Click-To-Run flag that the update check reads, so it
 * must run first. When every check passes, the form sets StaticVariables.boolFrmCheckPrerequisites
 * and closes; otherwise it shows a cross, a note and a download button for the failed check.
 */
namespace AppLauncher
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using Microsoft.Win32;

    /// <summary>
    /// Borderless prerequisites dialog (ControlBox is off), so it can only be left through its own
    /// buttons or by closing itself in code. The three prerequisite panels share one location and
    /// size, and the code makes one of them visible at a time.
    /// </summary>
    public class frmCheckPrerequisites : Form
    {
        /// <summary>
        /// Set on every chkPrerequisites run from VersionFinder, before any check reads it; it
        /// chooses the 32 or 64 bit note text, the Click-To-Run registry lookup and the uninstall
        /// registry path.
        /// </summary>
        private bool Is64BitWindows;
        private Button btnClose;
        private Button btnRefresh;
        private Panel pnlPreRequisiteMSAccess;
        private Label lblMSAccessChecking;
        private Label lblNoteMSAccess;
        private Label lblStep1;
        private Label lblMSAccessMsg;
        private Label lblMSAccess;
        private PictureBox picMSAccess;
        private Button btnDownloadMSAccess;
        private PictureBox pictureBox1;
        private Panel pnlPreRequisiteWin7SP;
        private Label lblWin7SPChecking;
        private Button btnDownloadWin7SP;
        private PictureBox picWin7SP;
        private Label lblWin7SPMsg;
        private Label lblServicePack;
        private Label lblNoteWin7SP;
        private Panel pnlPreRequisiteOffice16U;
        private Label lblOffice16UChecking;
        private Button btnDownloadOffice16U;
        private PictureBox picOffice16U;
        private Label lblOffice16UMsg;
        private Label lblOffice16U;
        private Label lblNoteOffice16U;
        private Button btnSkipAndContinue;
        /// <summary>
        /// Download targets are filled only when the matching check fails, and the download buttons
        /// open whichever value was last stored; until then each one holds an empty string.
        /// </summary>
        private string strWin7SP1DownloadLink = string.Empty;
        private string strMSAccessDownloadLink = string.Empty;
        private string strMSOffice16UpdateDownloadLink = string.Empty;
        /// <summary>
        /// Set once on load and never cleared, so Refresh keeps the first operating-system result.
        /// </summary>
        private bool IsOSWindow7 = false;
        /// <summary>
        /// Filled by reference from GetAccessVersionNumber and read later by
        /// ChkOfficeUpdateInstalled to get the Access file version, which is why the Access check
        /// has to run before the update check.
        /// </summary>
        private string accessExecutableFilePath = string.Empty;
        /// <summary>
        /// Compared against the literal strings "64BIT" and "32BIT"; any other value, including
        /// empty, takes the 32 bit text and the non-Wow6432Node registry path.
        /// </summary>
        private string accessBitVersion = string.Empty;
        private string officeBitVersion = string.Empty;
        /// <summary>
        /// Set to true in chkMSAccessInstallation when the Click-To-Run registry key exists; when
        /// true, chkPrerequisites skips the Office update check.
        /// </summary>
        private bool IsInstalledOfficeIsClickToRun = false;
        private string fileIdentifier = string.Empty;
        private string versionfolder = string.Empty;
        private string errInfo = string.Empty;
        private IContainer components = null;
        public frmCheckPrerequisites()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Runs when the form loads. The operating-system flag must be set before chkPrerequisites,
        /// because that method uses it to choose which panel and which check to run.
        /// </summary>
        private void frmCheckPrerequisites_Load(object sender, EventArgs e)
        {
            try
            {
                //Checks Operating System
                if (this.IsOperatingSystemWindow7())
                    this.IsOSWindow7 = true;
                this.chkPrerequisites();
            }
            catch (Exception ex)
            {
                // Any exception escaping the checks is shown in a modal ErrorInfo dialog, and the
                // form stays open with whatever state the controls had reached.
                ErrorInfo errFrm = new ErrorInfo(ex.HResult, ex.Message, "Class: frmCheckPrerequisites, Method: frmCheckPrerequisites_Load.", true);
                errFrm.ShowDialog();
            }
        }
        /// <summary>
        /// Reached only when the Skip button is visible, which chkPrerequisites allows only for a
        /// missing Office update. It sets the same flag that a full pass sets, and then closes the
        /// form.
        /// </summary>
        private void btnSkipAndContinue_Click(object sender, EventArgs e)
        {
            try
            {
                StaticVariables.boolFrmCheckPrerequisites = true;
                this.Close();
            }
            catch (Exception ex)
            {
                ErrorInfo errFrm = new ErrorInfo(ex.HResult, ex.Message, "Class: frmCheckPrerequisites, Method: btnSkipAndContinue_Click.", true);
                errFrm.Close();
            }
        }
        /// <summary>
        /// Resets every status control to "Checking...", runs the checks in order and decides the
        /// outcome. A missing service pack on version 6.1 stops there without checking Access.
        /// Otherwise Access is checked, and the update is checked only if Access passed and the
        /// install is not Click-To-Run. Only a missing update shows Skip; every other failure
        /// leaves just Refresh and Close.
        /// </summary>
        private void chkPrerequisites()
        {
            try
            {
                // The wait cursor is set and Refresh is disabled while the checks run; both are
                // restored only on the normal path, not in the catch block.
                this.Cursor = Cursors.WaitCursor;
                btnRefresh.Enabled = false;
                // The update panel is hidden at the start of every run, so a re-check that now
                // passes the update check does not leave the earlier cross on screen.
                pnlPreRequisiteOffice16U.Visible = false;
                lblMSAccessChecking.Visible = true;
                lblMSAccessMsg.Visible = false;
                picMSAccess.Visible = false;
                lblNoteMSAccess.Visible = false;
                btnDownloadMSAccess.Visible = false;
                lblWin7SPChecking.Visible = true;
                lblWin7SPMsg.Visible = false;
                picWin7SP.Visible = false;
                lblNoteWin7SP.Visible = false;
                btnDownloadWin7SP.Visible = false;
                if (this.IsOSWindow7)
                {
                    pnlPreRequisiteMSAccess.Visible = false;
                    pnlPreRequisiteWin7SP.Visible = true;
                }
                else
                {
                    pnlPreRequisiteMSAccess.Visible = true;
                    pnlPreRequisiteWin7SP.Visible = false;
                }

                // Starts as ready and is cleared by whichever check fails; if it is still true at
                // the end, the form closes with the success flag set.
                bool boolAllPreRequisitesReady = true;
                bool boolShowSkipButton = false;
                Is64BitWindows = new VersionFinder().Is64BitOperatingSystem();

                // On version 6.1 with a service pack present, this branch is skipped and the else
                // branch runs the Access checks, the same as on any other Windows version.
                if (this.IsOSWindow7 && !ChkServicePackForWin7Installed())
                {
                    lblWin7SPChecking.Visible = false;
                    lblWin7SPMsg.Visible = true;
                    picWin7SP.Image = global::AppLauncher.Properties.Resources.Cross;
                    picWin7SP.Visible = true;
                    if (Is64BitWindows)
                        lblNoteWin7SP.Text = "* Required Version:- Window 7 Service Pack 1 (64 bit i.e file 'windows6.1-KB976932-X64.exe') is required.";
                    else
                        lblNoteWin7SP.Text = "* Required Version:- Window 7 Service Pack 1 (32 bit i.e file 'windows6.1-KB976932-X86.exe') is required.";
                    lblNoteWin7SP.Visible = true;
                    strWin7SP1DownloadLink = @"https://www.microsoft.com/en-us/download/details.aspx?id=5842";
                    btnDownloadWin7SP.Visible = true;
                    boolAllPreRequisitesReady = false;
                    boolShowSkipButton = false;
                }
                else
                {
                    // Switches from the service pack panel to the Access panel here because
                    // version 6.1 machines can reach this branch after passing the service pack
                    // check.
                    pnlPreRequisiteMSAccess.Visible = true;
                    pnlPreRequisiteWin7SP.Visible = false;
                    if (chkMSAccessInstallation())
                    {
                        //Check if the Office 2016 security update is installed.
                        if (!IsInstalledOfficeIsClickToRun && !ChkOfficeUpdateInstalled())
                        {
                            // The update panel sits at the same location as the Access panel, so
                            // the Access panel is hidden before the update result is shown.
                            pnlPreRequisiteMSAccess.Visible = false;
                            pnlPreRequisiteOffice16U.Visible = true;
                            lblOffice16UChecking.Visible = false;
                            lblOffice16UMsg.Visible = true;
                            picOffice16U.Image = global::AppLauncher.Properties.Resources.Cross;
                            picOffice16U.Visible = true;
                            // The Access bitness, not the Windows bitness, chooses the update
                            // link, because a 32 bit Access can be installed on 64 bit Windows.
                            if (accessBitVersion == "64BIT")
                            {
                                lblNoteOffice16U.Text = "* Required Version:- MS Office 2016 64Bit Security Update to fix crashing on creating PDF";
                                strMSOffice16UpdateDownloadLink = @"https://www.microsoft.com/en-us/download/confirmation.aspx?id=55394";
                            }
                            else
                            {
                                lblNoteOffice16U.Text = "* Required Version:- MS Office 2016 32Bit Security Update to fix crashing on creating PDF";
                                strMSOffice16UpdateDownloadLink = @"https://www.microsoft.com/en-us/download/confirmation.aspx?id=55390";
                            }
                            lblNoteOffice16U.Visible = true;
                            btnDownloadOffice16U.Visible = true;
                            boolAllPreRequisitesReady = false;
                            // A missing update is the only soft failure: the Skip button lets the
                            // user go on without it.
                            boolShowSkipButton = true;
                        }
                    }
                    else
                    {
                        boolAllPreRequisitesReady = false;
                        boolShowSkipButton = false;
                    }
                }

                this.Cursor = Cursors.Default;
                btnRefresh.Enabled = true;

                if (boolShowSkipButton)
                    btnSkipAndContinue.Visible = true;
                else
                    btnSkipAndContinue.Visible = false;

                // A full pass closes the form at once, so on a ready machine the user may only see
                // it briefly during load.
                if (boolAllPreRequisitesReady)
                {
                    StaticVariables.boolFrmCheckPrerequisites = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // The recorded line is the position of this StackFrame inside the catch block, not
                // the line that threw; it reads 0 when no debug symbols are present.
                var st = new StackTrace(new StackFrame(0, true));
                var line = st.GetFrame(0).GetFileLineNumber();

                ErrorInfo errFrm = new ErrorInfo(ex.HResult, ex.Message, "Class: frmCheckPrerequisites, Method: chkPrerequisites, Line: " + line.ToString() + ".", true);
                errFrm.ShowDialog();
            }
        }
        private void btnDownloadWin7SP_Click(object sender, EventArgs e)
        {
            OpenURL(strWin7SP1DownloadLink);
        }
        private void btnDownloadMSAccess_Click(object sender, EventArgs e)
        {
            OpenURL(strMSAccessDownloadLink);
        }
        private void btnDownloadOffice16U_Click(object sender, EventArgs e)
        {
            OpenURL(strMSOffice16UpdateDownloadLink);
        }
        /// <summary>
        /// Re-runs the whole check sequence, so the user can install a prerequisite and try again
        /// without restarting.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.chkPrerequisites();
        }
        /// <summary>
        /// Close exits the whole application rather than only this form, so the launcher does not
        /// go on when prerequisites are missing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// Returns true only when VersionFinder reports an Access version whose number parses to 16
        /// or more. When no Access version is found, every branch returns false, with or without
        /// Office present; the branches differ only in the link and note they show. The
        /// Click-To-Run registry key chooses between the Click-To-Run runtime page and the Windows
        /// Installer runtime page. For example, an Access version of "15.0" parses to 15, which is
        /// below 16, so it fails, while "16.0" parses to 16 and passes.
        /// </summary>
        private bool chkMSAccessInstallation()
        {
            try
            {
                // Cleared before the call so a value left from an earlier Refresh cannot leak into
                // this run if the lookup does not set it.
                accessBitVersion = string.Empty;
                string versionNumberAccess = new VersionFinder().GetAccessVersionNumber(ref accessBitVersion, ref accessExecutableFilePath);
                // A null Access version falls back to a general Office lookup. That lookup affects
                // only which bitness and link are shown; it cannot make the check pass.
                if (versionNumberAccess == null)
                {
                    officeBitVersion = string.Empty;
                    string versionNumberOffice = new VersionFinder().GetOfficeVersionNumber(ref officeBitVersion);
                    // Neither Access nor Office was found, so there is no install bitness to use,
                    // and the note follows the Windows bitness instead.
                    if (versionNumberOffice == null)
                    {
                        //No version of Microsoft Office or Access Runtime found.
                        strMSAccessDownloadLink = @"https://support.microsoft.com/en-us/office/download-and-install-office-365-access-runtime-185c5a32-8ba9-491e-ac76-91cbe3ea09c9?ui=en-us&rs=en-us&ad=us";
                        lblMSAccessChecking.Visible = false;
                        lblMSAccessMsg.Visible = true;
                        picMSAccess.Image = global::AppLauncher.Properties.Resources.Cross;
                        picMSAccess.Visible = true;
                        if (Is64BitWindows)
                            lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (64 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (64 bit 'Click-To-Run') is required.";
                        else
                            lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (32 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (32 bit 'Click-To-Run') is required.";
                        lblNoteMSAccess.Visible = true;
                        btnDownloadMSAccess.Visible = true;

                        return false;
                    }
                    else
                    {
                        // Parsed with the invariant culture so a dotted version such as "15.0"
                        // reads the same on machines whose decimal separator is a comma; a value
                        // that does not parse throws and ends in the catch block.
                        if (Convert.ToDouble(versionNumberOffice, CultureInfo.InvariantCulture) < 16)
                        {
                            if (VersionFinder.chkOfficeClickToRunRegKeyExists(Is64BitWindows))
                            {
                                strMSAccessDownloadLink = @"https://support.microsoft.com/en-us/office/download-and-install-office-365-access-runtime-185c5a32-8ba9-491e-ac76-91cbe3ea09c9?ui=en-us&rs=en-us&ad=us";
                                lblMSAccessChecking.Visible = false;
                                lblMSAccessMsg.Visible = true;
                                picMSAccess.Image = global::AppLauncher.Properties.Resources.Cross;
                                picMSAccess.Visible = true;
                                // When only Office was found, its bitness chooses the note, so the
                                // suggested runtime matches the installed Office.
                                if (officeBitVersion == "64BIT")
                                    lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (64 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (64 bit 'Click-To-Run') is required.";
                                else
                                    lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (32 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (32 bit 'Click-To-Run') is required.";
                                lblNoteMSAccess.Visible = true;
                                btnDownloadMSAccess.Visible = true;
                            }
                            else
                            {
                                strMSAccessDownloadLink = @"https://www.microsoft.com/en-us/download/details.aspx?id=50040";
                                lblMSAccessChecking.Visible = false;
                                lblMSAccessMsg.Visible = true;
                                picMSAccess.Image = global::AppLauncher.Properties.Resources.Cross;
                                picMSAccess.Visible = true;
                                if (officeBitVersion == "64BIT")
                                    lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (64 bit 'Windows Installer (MSI)') is required.";
                                else
                                    lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (32 bit 'Windows Installer (MSI)') is required.";
                                lblNoteMSAccess.Visible = true;
                                btnDownloadMSAccess.Visible = true;
                            }

                            return false;
                        }
                        else
                        {
                            if (VersionFinder.chkOfficeClickToRunRegKeyExists(Is64BitWindows))
                            {
                                strMSAccessDownloadLink = @"https://support.microsoft.com/en-us/office/download-and-install-office-365-access-runtime-185c5a32-8ba9-491e-ac76-91cbe3ea09c9?ui=en-us&rs=en-us&ad=us";
                                lblMSAccessChecking.Visible = false;
                                lblMSAccessMsg.Visible = true;
                                picMSAccess.Image = global::AppLauncher.Properties.Resources.Cross;
                                picMSAccess.Visible = true;
                                if (officeBitVersion == "64BIT")
                                    lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (64 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (64 bit 'Click-To-Run') is required.";
                                else
                                    lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (32 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (32 bit 'Click-To-Run') is required.";
                                lblNoteMSAccess.Visible = true;
                                btnDownloadMSAccess.Visible = true;
                            }
                            else
                            {
                                strMSAccessDownloadLink = @"https://www.microsoft.com/en-us/download/details.aspx?id=50040";
                                lblMSAccessChecking.Visible = false;
                                lblMSAccessMsg.Visible = true;
                                picMSAccess.Image = global::AppLauncher.Properties.Resources.Cross;
                                picMSAccess.Visible = true;
                                if (officeBitVersion == "64BIT")
                                    lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (64 bit 'Windows Installer (MSI)') is required.";
                                else
                                    lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (32 bit 'Windows Installer (MSI)') is required.";
                                lblNoteMSAccess.Visible = true;
                                btnDownloadMSAccess.Visible = true;
                            }

                            return false; 
                        }
                    }
                }
                else
                {
                    // An Access version of 16 or higher skips this block and falls through to the
                    // success steps below.
                    if (Convert.ToDouble(versionNumberAccess, CultureInfo.InvariantCulture) < 16)
                    {
                        if (VersionFinder.chkOfficeClickToRunRegKeyExists(Is64BitWindows))
                        {
                            strMSAccessDownloadLink = @"https://support.microsoft.com/en-us/office/download-and-install-office-365-access-runtime-185c5a32-8ba9-491e-ac76-91cbe3ea09c9?ui=en-us&rs=en-us&ad=us";
                            lblMSAccessChecking.Visible = false;
                            lblMSAccessMsg.Visible = true;
                            picMSAccess.Image = global::AppLauncher.Properties.Resources.Cross;
                            picMSAccess.Visible = true;
                            if (accessBitVersion == "64BIT")
                                lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (64 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (64 bit 'Click-To-Run') is required.";
                            else
                                lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (32 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (32 bit 'Click-To-Run') is required.";
                            lblNoteMSAccess.Visible = true;
                            btnDownloadMSAccess.Visible = true;
                        }
                        else
                        {
                            strMSAccessDownloadLink = @"https://www.microsoft.com/en-us/download/details.aspx?id=50040";
                            lblMSAccessChecking.Visible = false;
                            lblMSAccessMsg.Visible = true;
                            picMSAccess.Image = global::AppLauncher.Properties.Resources.Cross;
                            picMSAccess.Visible = true;
                            if (accessBitVersion == "64BIT")
                                lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (64 bit 'Windows Installer (MSI)') is required.";
                            else
                                lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (32 bit 'Windows Installer (MSI)') is required.";
                            lblNoteMSAccess.Visible = true;
                            btnDownloadMSAccess.Visible = true;
                        }

                        return false;
                    }
                }

                //Remember whether the installed Office is a Click-To-Run version
                if(VersionFinder.chkOfficeClickToRunRegKeyExists(Is64BitWindows))
                {
                    IsInstalledOfficeIsClickToRun = true;
                }

                lblMSAccessChecking.Visible = false;
                lblMSAccessMsg.Visible = true;
                // The tick image replaces the cross, and lblMSAccessMsg keeps its designer text,
                // so the panel reads as found on this computer.
                picMSAccess.Image = global::AppLauncher.Properties.Resources.Tick;
                picMSAccess.Visible = true;
                return true;
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(0, true));
                var line = st.GetFrame(0).GetFileLineNumber();

                ErrorInfo errFrm = new ErrorInfo(ex.HResult, ex.Message, "Class: frmCheckPrerequisites, Method: chkMSAccessInstallation, Line: " + line.ToString() + ".", true);
                errFrm.ShowDialog();
                // On an exception the check counts as failed, so chkPrerequisites treats it like a
                // missing Access and hides the Skip button.
                return false;
            }
        }
        /// <summary>
        /// UseShellExecute is set so the shell opens the address with the default handler; without
        /// it, Process.Start would try to run the address as an executable file.
        /// </summary>
        private void OpenURL(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(url) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                ErrorInfo errFrm = new ErrorInfo(ex.HResult, ex.Message, "Class: frmCheckPrerequisites, Method: OpenURL.", true);
                errFrm.ShowDialog();
            }
        }
        /// <summary>
        /// Operating-system Info: https://msdn.microsoft.com/en-us/library/windows/desktop/ms724832(v=vs.85).aspx
        /// </summary>
        private bool IsOperatingSystemWindow7()
        {
            try
            {
                // Only the NT platform with major version 6 and minor version 1 counts as a match;
                // any other platform or version returns false.
                OperatingSystem os = Environment.OSVersion;
                Version vs = os.Version;

                if (os.Platform == PlatformID.Win32NT && vs.Major == 6 && vs.Minor == 1)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                ErrorInfo errFrm = new ErrorInfo(ex.HResult, ex.Message, "Class: frmCheckPrerequisites, Method: IsOperatingSystemWindow7.", true);
                errFrm.Close();
                return false;
            }
        }
        /// <summary>
        /// Treats any non-empty service pack string from Environment.OSVersion as installed; it
        /// does not check which service pack number is present.
        /// </summary>
        private bool ChkServicePackForWin7Installed()
        {
            try
            {
                OperatingSystem os = Environment.OSVersion;

                if (os.ServicePack != "")
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                ErrorInfo errFrm = new ErrorInfo(ex.HResult, ex.Message, "Class: frmCheckPrerequisites, Method: ChkServicePackForWin7Installed.", true);
                errFrm.Close();
                return false;
            }
        }
        /// <summary>
        /// Decides whether the Office update is present in two stages. First it compares the Access
        /// executable's file version with 16.0.4288.1000; a version equal or higher counts as
        /// updated without any registry access. Otherwise it scans the uninstall entries under
        /// HKEY_LOCAL_MACHINE for a display name containing either of two update identifiers,
        /// ignoring case. It depends on accessExecutableFilePath and accessBitVersion already set
        /// by chkMSAccessInstallation.
        /// </summary>
        public bool ChkOfficeUpdateInstalled()
        {
            try
            {
                bool bIsUpdateInstalled = false;
                string accessFileVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(accessExecutableFilePath).FileVersion;
                bool hasHigherVersion = false;
                bool blIsVersionComparisonDone = false;
                string strVersionCompareTo = "16.0.4288.1000";
                string[] strVersionCompareToSplitted = strVersionCompareTo.Split('.');
                // The loop runs over the file version's parts and indexes the threshold's parts
                // with the same index, so both are expected to have the same number of dotted
                // parts.
                string[] strFileVersionSplitted = accessFileVersion.Split('.');

                // The parts are compared left to right, and the first part that differs decides.
                // For example, 16.0.4266.1001 against 16.0.4288.1000 differs first in the third
                // part (4266 < 4288), so it is lower and the registry scan runs. 16.0.5000.1000 is
                // higher and returns true at once.
                for (int i = 0; i < strFileVersionSplitted.Length; i++)
                {
                    if (long.Parse(strFileVersionSplitted[i].Trim()) < long.Parse(strVersionCompareToSplitted[i].Trim()))
                    {
                        blIsVersionComparisonDone = true;
                        hasHigherVersion = false;
                        break;
                    }
                    else if (long.Parse(strFileVersionSplitted[i].Trim()) > long.Parse(strVersionCompareToSplitted[i].Trim()))
                    {
                        blIsVersionComparisonDone = true;
                        hasHigherVersion = true;
                        break;
                    }
                }
                // If no part differs, the versions are equal (for example, exactly
                // 16.0.4288.1000), and equal counts as new enough.
                if (!blIsVersionComparisonDone)
                {
                    hasHigherVersion = true;
                }

                if (!hasHigherVersion)
                {
                    string regkey = string.Empty;
                    // On 64 bit Windows a 32 bit Access records its uninstall entries under the
                    // Wow6432Node view, so the registry path follows the Access bitness; on 32 bit
                    // Windows there is only one view.
                    if (!Is64BitWindows)
                    {
                        regkey = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";
                    }
                    else
                    {
                        if (accessBitVersion == "32BIT")
                            regkey = @"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
                        else
                            regkey = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";
                    }
                    RegistryKey key = Registry.LocalMachine.OpenSubKey(regkey);
                    // Every subkey is checked, with no early exit, so a match anywhere in the list
                    // sets the result to true.
                    foreach (String keyName in key.GetSubKeyNames())
                    {
                        RegistryKey subkey = key.OpenSubKey(keyName);
                        // Subkeys without a DisplayName are skipped; each opened subkey is closed
                        // before the next one is read.
                        if (subkey != null && subkey.GetValue("DisplayName") != null)
                        {
                            // The non-short-circuit | evaluates both Contains calls, and either
                            // match counts. Lower-casing the display name makes the match ignore
                            // case.
                            if (subkey.GetValue("DisplayName").ToString().ToLower().Contains("kb3191944") | subkey.GetValue("DisplayName").ToString().ToLower().Contains("kb4011632"))
                                bIsUpdateInstalled = true;
                        }
                        subkey?.Close();
                    }
                    key.Close();
                }
                else
                    bIsUpdateInstalled = true;

                return bIsUpdateInstalled;
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(0, true));
                var line = st.GetFrame(0).GetFileLineNumber();

                ErrorInfo errFrm = new ErrorInfo(ex.HResult, ex.Message, "Class: frmCheckPrerequisites, Method: ChkOfficeUpdateInstalled, Line: " + line.ToString() + ".", true);
                errFrm.Close();
                // On an exception the update counts as missing, so chkPrerequisites shows the
                // update panel with the Skip option rather than blocking the user.
                return false;
            }
        }
        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls and wires their events. Refresh starts disabled and the Skip and
        /// download buttons start hidden until chkPrerequisites runs from the Load handler; the
        /// three panels are stacked at the same position, and only the Office update panel starts
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCheckPrerequisites));
            this.btnClose = new Button();
            this.btnRefresh = new Button();
            this.pnlPreRequisiteMSAccess = new Panel();
            this.btnDownloadMSAccess = new Button();
            this.picMSAccess = new PictureBox();
            this.lblMSAccessMsg = new Label();
            this.lblMSAccess = new Label();
            this.lblMSAccessChecking = new Label();
            this.lblNoteMSAccess = new Label();
            this.lblStep1 = new Label();
            this.pictureBox1 = new PictureBox();
            this.pnlPreRequisiteWin7SP = new Panel();
            this.lblWin7SPChecking = new Label();
            this.btnDownloadWin7SP = new Button();
            this.picWin7SP = new PictureBox();
            this.lblWin7SPMsg = new Label();
            this.lblServicePack = new Label();
            this.lblNoteWin7SP = new Label();
            this.pnlPreRequisiteOffice16U = new Panel();
            this.lblOffice16UChecking = new Label();
            this.btnDownloadOffice16U = new Button();
            this.picOffice16U = new PictureBox();
            this.lblOffice16UMsg = new Label();
            this.lblOffice16U = new Label();
            this.lblNoteOffice16U = new Label();
            this.btnSkipAndContinue = new Button();
            this.pnlPreRequisiteMSAccess.SuspendLayout();
            ((ISupportInitialize)(this.picMSAccess)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlPreRequisiteWin7SP.SuspendLayout();
            ((ISupportInitialize)(this.picWin7SP)).BeginInit();
            this.pnlPreRequisiteOffice16U.SuspendLayout();
            ((ISupportInitialize)(this.picOffice16U)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new Point(924, 289);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(238, 48);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Enabled = false;
            this.btnRefresh.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new Point(679, 289);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(238, 48);
            this.btnRefresh.TabIndex = 19;
            this.btnRefresh.Text = "Re-Check Prerequisites";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // pnlPreRequisiteMSAccess
            // 
            this.pnlPreRequisiteMSAccess.BackColor = Color.Transparent;
            this.pnlPreRequisiteMSAccess.BorderStyle = BorderStyle.Fixed3D;
            this.pnlPreRequisiteMSAccess.Controls.Add(this.btnDownloadMSAccess);
            this.pnlPreRequisiteMSAccess.Controls.Add(this.picMSAccess);
            this.pnlPreRequisiteMSAccess.Controls.Add(this.lblMSAccessMsg);
            this.pnlPreRequisiteMSAccess.Controls.Add(this.lblMSAccess);
            this.pnlPreRequisiteMSAccess.Controls.Add(this.lblMSAccessChecking);
            this.pnlPreRequisiteMSAccess.Controls.Add(this.lblNoteMSAccess);
            this.pnlPreRequisiteMSAccess.Location = new Point(16, 76);
            this.pnlPreRequisiteMSAccess.Name = "pnlPreRequisiteMSAccess";
            this.pnlPreRequisiteMSAccess.Size = new Size(1150, 200);
            this.pnlPreRequisiteMSAccess.TabIndex = 21;
            // 
            // btnDownloadMSAccess
            // 
            this.btnDownloadMSAccess.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadMSAccess.Location = new Point(768, 101);
            this.btnDownloadMSAccess.Name = "btnDownloadMSAccess";
            this.btnDownloadMSAccess.Size = new Size(375, 47);
            this.btnDownloadMSAccess.TabIndex = 25;
            this.btnDownloadMSAccess.Text = "Go To WebSite and Download/Install Manually";
            this.btnDownloadMSAccess.UseVisualStyleBackColor = true;
            this.btnDownloadMSAccess.Visible = false;
            this.btnDownloadMSAccess.Click += new EventHandler(this.btnDownloadMSAccess_Click);
            // 
            // picMSAccess
            // 
            this.picMSAccess.Image = global::AppLauncher.Properties.Resources.Cross;
            this.picMSAccess.Location = new Point(1095, 8);
            this.picMSAccess.Name = "picMSAccess";
            this.picMSAccess.Size = new Size(48, 35);
            this.picMSAccess.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picMSAccess.TabIndex = 25;
            this.picMSAccess.TabStop = false;
            this.picMSAccess.Visible = false;
            // 
            // lblMSAccessMsg
            // 
            this.lblMSAccessMsg.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMSAccessMsg.ForeColor = Color.White;
            this.lblMSAccessMsg.Location = new Point(789, 9);
            this.lblMSAccessMsg.Name = "lblMSAccessMsg";
            this.lblMSAccessMsg.Size = new Size(303, 34);
            this.lblMSAccessMsg.TabIndex = 26;
            this.lblMSAccessMsg.Text = "Found on this computer";
            this.lblMSAccessMsg.Visible = false;
            // 
            // lblMSAccess
            // 
            this.lblMSAccess.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMSAccess.ForeColor = Color.White;
            this.lblMSAccess.Location = new Point(4, 9);
            this.lblMSAccess.Name = "lblMSAccess";
            this.lblMSAccess.Size = new Size(254, 34);
            this.lblMSAccess.TabIndex = 25;
            this.lblMSAccess.Text = "Microsoft Access";
            // 
            // lblMSAccessChecking
            // 
            this.lblMSAccessChecking.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMSAccessChecking.ForeColor = Color.White;
            this.lblMSAccessChecking.Location = new Point(260, 9);
            this.lblMSAccessChecking.Name = "lblMSAccessChecking";
            this.lblMSAccessChecking.Size = new Size(111, 33);
            this.lblMSAccessChecking.TabIndex = 18;
            this.lblMSAccessChecking.Text = "Checking...";
            this.lblMSAccessChecking.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblNoteMSAccess
            // 
            this.lblNoteMSAccess.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteMSAccess.ForeColor = Color.White;
            this.lblNoteMSAccess.Location = new Point(38, 46);
            this.lblNoteMSAccess.Name = "lblNoteMSAccess";
            this.lblNoteMSAccess.Size = new Size(1105, 49);
            this.lblNoteMSAccess.TabIndex = 23;
            this.lblNoteMSAccess.Text = "* Required Version:- ";
            this.lblNoteMSAccess.Visible = false;
            // 
            // lblStep1
            // 
            this.lblStep1.BackColor = Color.Transparent;
            this.lblStep1.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblStep1.ForeColor = Color.White;
            this.lblStep1.Location = new Point(6, 14);
            this.lblStep1.Name = "lblStep1";
            this.lblStep1.Size = new Size(1157, 45);
            this.lblStep1.TabIndex = 23;
            this.lblStep1.Text = "PREREQUISITES";
            this.lblStep1.TextAlign = ContentAlignment.TopCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = global::AppLauncher.Properties.Resources.ERPLogo;
            this.pictureBox1.Location = new Point(6, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(68, 62);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 28;
            this.pictureBox1.TabStop = false;
            // 
            // pnlPreRequisiteWin7SP
            // 
            this.pnlPreRequisiteWin7SP.BackColor = Color.Transparent;
            this.pnlPreRequisiteWin7SP.BorderStyle = BorderStyle.Fixed3D;
            this.pnlPreRequisiteWin7SP.Controls.Add(this.lblWin7SPChecking);
            this.pnlPreRequisiteWin7SP.Controls.Add(this.btnDownloadWin7SP);
            this.pnlPreRequisiteWin7SP.Controls.Add(this.picWin7SP);
            this.pnlPreRequisiteWin7SP.Controls.Add(this.lblWin7SPMsg);
            this.pnlPreRequisiteWin7SP.Controls.Add(this.lblServicePack);
            this.pnlPreRequisiteWin7SP.Controls.Add(this.lblNoteWin7SP);
            this.pnlPreRequisiteWin7SP.Location = new Point(16, 76);
            this.pnlPreRequisiteWin7SP.Name = "pnlPreRequisiteWin7SP";
            this.pnlPreRequisiteWin7SP.Size = new Size(1150, 200);
            this.pnlPreRequisiteWin7SP.TabIndex = 28;
            // 
            // lblWin7SPChecking
            // 
            this.lblWin7SPChecking.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblWin7SPChecking.ForeColor = Color.White;
            this.lblWin7SPChecking.Location = new Point(217, 10);
            this.lblWin7SPChecking.Name = "lblWin7SPChecking";
            this.lblWin7SPChecking.Size = new Size(111, 33);
            this.lblWin7SPChecking.TabIndex = 27;
            this.lblWin7SPChecking.Text = "Checking...";
            this.lblWin7SPChecking.TextAlign = ContentAlignment.BottomLeft;
            // 
            // btnDownloadWin7SP
            // 
            this.btnDownloadWin7SP.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadWin7SP.Location = new Point(768, 102);
            this.btnDownloadWin7SP.Name = "btnDownloadWin7SP";
            this.btnDownloadWin7SP.Size = new Size(375, 47);
            this.btnDownloadWin7SP.TabIndex = 25;
            this.btnDownloadWin7SP.Text = "Go To WebSite and Download/Install Manually";
            this.btnDownloadWin7SP.UseVisualStyleBackColor = true;
            this.btnDownloadWin7SP.Visible = false;
            this.btnDownloadWin7SP.Click += new EventHandler(this.btnDownloadWin7SP_Click);
            // 
            // picWin7SP
            // 
            this.picWin7SP.Image = ((Image)(resources.GetObject("picWin7SP.Image")));
            this.picWin7SP.Location = new Point(1095, 9);
            this.picWin7SP.Name = "picWin7SP";
            this.picWin7SP.Size = new Size(48, 35);
            this.picWin7SP.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picWin7SP.TabIndex = 25;
            this.picWin7SP.TabStop = false;
            this.picWin7SP.Visible = false;
            // 
            // lblWin7SPMsg
            // 
            this.lblWin7SPMsg.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblWin7SPMsg.ForeColor = Color.White;
            this.lblWin7SPMsg.Location = new Point(789, 10);
            this.lblWin7SPMsg.Name = "lblWin7SPMsg";
            this.lblWin7SPMsg.Size = new Size(303, 34);
            this.lblWin7SPMsg.TabIndex = 26;
            this.lblWin7SPMsg.Text = "Found on this computer";
            this.lblWin7SPMsg.Visible = false;
            // 
            // lblServicePack
            // 
            this.lblServicePack.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePack.ForeColor = Color.White;
            this.lblServicePack.Location = new Point(4, 10);
            this.lblServicePack.Name = "lblServicePack";
            this.lblServicePack.Size = new Size(180, 34);
            this.lblServicePack.TabIndex = 25;
            this.lblServicePack.Text = "Service Pack";
            // 
            // lblNoteWin7SP
            // 
            this.lblNoteWin7SP.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteWin7SP.ForeColor = Color.White;
            this.lblNoteWin7SP.Location = new Point(39, 47);
            this.lblNoteWin7SP.Name = "lblNoteWin7SP";
            this.lblNoteWin7SP.Size = new Size(1104, 49);
            this.lblNoteWin7SP.TabIndex = 23;
            this.lblNoteWin7SP.Text = "* Required Version:- ";
            this.lblNoteWin7SP.Visible = false;
            // 
            // pnlPreRequisiteOffice16U
            // 
            this.pnlPreRequisiteOffice16U.BackColor = Color.Transparent;
            this.pnlPreRequisiteOffice16U.BorderStyle = BorderStyle.Fixed3D;
            this.pnlPreRequisiteOffice16U.Controls.Add(this.lblOffice16UChecking);
            this.pnlPreRequisiteOffice16U.Controls.Add(this.btnDownloadOffice16U);
            this.pnlPreRequisiteOffice16U.Controls.Add(this.picOffice16U);
            this.pnlPreRequisiteOffice16U.Controls.Add(this.lblOffice16UMsg);
            this.pnlPreRequisiteOffice16U.Controls.Add(this.lblOffice16U);
            this.pnlPreRequisiteOffice16U.Controls.Add(this.lblNoteOffice16U);
            this.pnlPreRequisiteOffice16U.Location = new Point(16, 76);
            this.pnlPreRequisiteOffice16U.Name = "pnlPreRequisiteOffice16U";
            this.pnlPreRequisiteOffice16U.Size = new Size(1150, 200);
            this.pnlPreRequisiteOffice16U.TabIndex = 29;
            this.pnlPreRequisiteOffice16U.Visible = false;
            // 
            // lblOffice16UChecking
            // 
            this.lblOffice16UChecking.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblOffice16UChecking.ForeColor = Color.White;
            this.lblOffice16UChecking.Location = new Point(497, 10);
            this.lblOffice16UChecking.Name = "lblOffice16UChecking";
            this.lblOffice16UChecking.Size = new Size(111, 33);
            this.lblOffice16UChecking.TabIndex = 27;
            this.lblOffice16UChecking.Text = "Checking...";
            this.lblOffice16UChecking.TextAlign = ContentAlignment.BottomLeft;
            // 
            // btnDownloadOffice16U
            // 
            this.btnDownloadOffice16U.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadOffice16U.Location = new Point(768, 102);
            this.btnDownloadOffice16U.Name = "btnDownloadOffice16U";
            this.btnDownloadOffice16U.Size = new Size(375, 47);
            this.btnDownloadOffice16U.TabIndex = 25;
            this.btnDownloadOffice16U.Text = "Go To WebSite and Download/Install Manually";
            this.btnDownloadOffice16U.UseVisualStyleBackColor = true;
            this.btnDownloadOffice16U.Visible = false;
            this.btnDownloadOffice16U.Click += new EventHandler(this.btnDownloadOffice16U_Click);
            // 
            // picOffice16U
            // 
            this.picOffice16U.Image = ((Image)(resources.GetObject("picOffice16U.Image")));
            this.picOffice16U.Location = new Point(1095, 9);
            this.picOffice16U.Name = "picOffice16U";
            this.picOffice16U.Size = new Size(48, 35);
            this.picOffice16U.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picOffice16U.TabIndex = 25;
            this.picOffice16U.TabStop = false;
            this.picOffice16U.Visible = false;
            // 
            // lblOffice16UMsg
            // 
            this.lblOffice16UMsg.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblOffice16UMsg.ForeColor = Color.White;
            this.lblOffice16UMsg.Location = new Point(789, 10);
            this.lblOffice16UMsg.Name = "lblOffice16UMsg";
            this.lblOffice16UMsg.Size = new Size(303, 34);
            this.lblOffice16UMsg.TabIndex = 26;
            this.lblOffice16UMsg.Text = "Found on this computer";
            this.lblOffice16UMsg.Visible = false;
            // 
            // lblOffice16U
            // 
            this.lblOffice16U.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblOffice16U.ForeColor = Color.White;
            this.lblOffice16U.Location = new Point(4, 10);
            this.lblOffice16U.Name = "lblOffice16U";
            this.lblOffice16U.Size = new Size(472, 34);
            this.lblOffice16U.TabIndex = 25;
            this.lblOffice16U.Text = "MS Office 2016 Update (KB3191944)";
            // 
            // lblNoteOffice16U
            // 
            this.lblNoteOffice16U.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteOffice16U.ForeColor = Color.White;
            this.lblNoteOffice16U.Location = new Point(39, 47);
            this.lblNoteOffice16U.Name = "lblNoteOffice16U";
            this.lblNoteOffice16U.Size = new Size(1104, 49);
            this.lblNoteOffice16U.TabIndex = 23;
            this.lblNoteOffice16U.Text = "* Required Version:- ";
            this.lblNoteOffice16U.Visible = false;
            // 
            // btnSkipAndContinue
            // 
            this.btnSkipAndContinue.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSkipAndContinue.Location = new Point(435, 289);
            this.btnSkipAndContinue.Name = "btnSkipAndContinue";
            this.btnSkipAndContinue.Size = new Size(238, 48);
            this.btnSkipAndContinue.TabIndex = 30;
            this.btnSkipAndContinue.Text = "Skip And Continue";
            this.btnSkipAndContinue.UseVisualStyleBackColor = true;
            this.btnSkipAndContinue.Visible = false;
            this.btnSkipAndContinue.Click += new EventHandler(this.btnSkipAndContinue_Click);
            // 
            // frmCheckPrerequisites
            // 
            this.AccessibleRole = AccessibleRole.Grip;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1184, 361);
            this.ControlBox = false;
            this.Controls.Add(this.btnSkipAndContinue);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblStep1);
            this.Controls.Add(this.pnlPreRequisiteOffice16U);
            this.Controls.Add(this.pnlPreRequisiteMSAccess);
            this.Controls.Add(this.pnlPreRequisiteWin7SP);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmCheckPrerequisites";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PREREQUISITES";
            this.Load += new EventHandler(this.frmCheckPrerequisites_Load);
            this.pnlPreRequisiteMSAccess.ResumeLayout(false);
            ((ISupportInitialize)(this.picMSAccess)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlPreRequisiteWin7SP.ResumeLayout(false);
            ((ISupportInitialize)(this.picWin7SP)).EndInit();
            this.pnlPreRequisiteOffice16U.ResumeLayout(false);
            ((ISupportInitialize)(this.picOffice16U)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
