// Stand-in for the maker's framework library BXMobileClientFramework (UI connector base), which is
// not part of this project and can't be had. Only what the project's UIConnector uses, written
// from that caller.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AppLogicBaseInterfaces;
using BLServicesBaseInterfaces;
using BxServiceCommon.Data;
using BXMobileClientFramework.Utilities;

namespace BXMobileClientFramework.UI
{
    /// <summary>
    /// Base of the application's UI connector: it owns the main form, translates texts through the
    /// application's resource class, shows messages and hands out terminal and process data.
    /// </summary>
    public abstract class UIConnectorBase
    {
        private ResourceManager myResources;

        /// <summary>The connector created last; screens and utilities translate through it.</summary>
        internal static UIConnectorBase Current { get; private set; }

        protected UIConnectorBase(bool testMode, bool customizationDebugMode, bool desktopMode, LayoutSize fontSize,
            Rectangle screenPosition, Rectangle screenPositionNormal, bool maximized,
            EventHandler<FormBase.SaveScreenPositionEventArgs> saveScreenPosition, string companyLogo)
        {
            Current = this;
            TestMode = testMode;
            CustomizationDebugMode = customizationDebugMode;
            MainForm = new FormBase(this, desktopMode, fontSize, screenPosition, screenPositionNormal, maximized, companyLogo);
            if (saveScreenPosition != null) MainForm.SaveScreenPosition += saveScreenPosition;
        }

        #region Properties

        public FormBase MainForm { get; private set; }

        /// <summary>In test mode modal message boxes are not shown (their text goes to LastMessage; yes/no answers yes).</summary>
        public bool TestMode { get; private set; }

        public bool CustomizationDebugMode { get; private set; }

        /// <summary>Text of the last message shown (message line or message box).</summary>
        public string LastMessage
        {
            get { return MainForm.LastMessage; }
        }

        public AdminInfo AdminInfo { get; private set; }
        public Version ServerVersion { get; private set; }

        /// <summary>Sub-folder (below the local application data folder) for the application's data.</summary>
        public virtual string DataFolder
        {
            get { return ""; }
        }

        public virtual Version ClientVersion
        {
            get { return GetType().Assembly.GetName().Version; }
        }

        /// <summary>Resource class of the translated texts.</summary>
        protected virtual Type LanguageType
        {
            get { return null; }
        }

        /// <summary>Culture name of the UI texts; empty means the neutral texts.</summary>
        protected virtual string UILanguage
        {
            get { return ""; }
        }

        public virtual Bitmap ProductLogo
        {
            get { return null; }
        }

        #endregion

        #region Server and terminal

        protected BLServerConfiguration GetBLServerConfiguration(string serverURL, string database, string user, string password, string language)
        {
            return new BLServerConfiguration
            {
                ServerURL = serverURL,
                ServiceContext = database,
                ContextUser = user,
                ContextPassword = password,
                Language = language
            };
        }

        public string GetTerminalID()
        {
            return Environment.MachineName;
        }

        public int GetProcessID()
        {
            return Process.GetCurrentProcess().Id;
        }

        public string GetProcessUser()
        {
            return Environment.UserName;
        }

        #endregion

        #region Translation

        /// <summary>
        /// The text of the ID in LanguageType's resources (culture UILanguage), formatted with the
        /// arguments. An unknown ID comes back as it is; placeholders without an argument stay.
        /// </summary>
        public string TranslateText(string messageID, params object[] args)
        {
            if (string.IsNullOrEmpty(messageID)) return messageID;
            string text = null;
            try
            {
                ResourceManager resources = GetResources();
                if (resources != null) text = resources.GetString(messageID, GetCulture());
            }
            catch (MissingManifestResourceException exc)
            {
                LogWarning(exc.Message);
            }
            if (text == null) return messageID;
            if (args == null || args.Length == 0) return text;
            try
            {
                return string.Format(text, args);
            }
            catch (FormatException)
            {
                return Regex.Replace(text, @"\{(\d+)([^{}]*)\}", m =>
                {
                    int index = int.Parse(m.Groups[1].Value);
                    return index < args.Length ? string.Format("{0" + m.Groups[2].Value + "}", args[index]) : m.Value;
                });
            }
        }

        private ResourceManager GetResources()
        {
            if (myResources == null && LanguageType != null)
            {
                PropertyInfo property = LanguageType.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
                myResources = property != null
                    ? (ResourceManager)property.GetValue(null, null)
                    : new ResourceManager(LanguageType.FullName, LanguageType.Assembly);
            }
            return myResources;
        }

        private CultureInfo GetCulture()
        {
            try
            {
                return string.IsNullOrEmpty(UILanguage) ? CultureInfo.InvariantCulture : CultureInfo.GetCultureInfo(UILanguage);
            }
            catch (CultureNotFoundException)
            {
                return CultureInfo.InvariantCulture;
            }
        }

        #endregion

        #region Messages and log

        public void ShowErrorMessage(string message)
        {
            MainForm.ShowMessage(message, MessageKind.Error);
        }

        public void ShowWarningMessage(string message)
        {
            MainForm.ShowMessage(message, MessageKind.Warning);
        }

        public void ShowInformationMessage(string message)
        {
            MainForm.ShowMessage(message, MessageKind.Information);
        }

        public void ShowErrorMessage(string message, string details)
        {
            ShowErrorMessage(Utility.AddDetailsToText(message, details));
        }

        public void ShowWarningMessage(string message, string details)
        {
            ShowWarningMessage(Utility.AddDetailsToText(message, details));
        }

        public void ShowInformationMessage(string message, string details)
        {
            ShowInformationMessage(Utility.AddDetailsToText(message, details));
        }

        public void ShowErrorMessageBox(string message)
        {
            ShowMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error, "Error");
        }

        public void ShowWarningMessageBox(string message)
        {
            ShowMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Warning, "Warning");
        }

        public void ShowInformationMessageBox(string message)
        {
            ShowMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Information, "Information");
        }

        public bool ShowYesNoMessageBox(string message)
        {
            return ShowMessageBox(message, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "Warning") != DialogResult.No;
        }

        private DialogResult ShowMessageBox(string message, MessageBoxButtons buttons, MessageBoxIcon icon, string titleID)
        {
            MainForm.ShowMessage(message, icon == MessageBoxIcon.Error ? MessageKind.Error : (icon == MessageBoxIcon.Information ? MessageKind.Information : MessageKind.Warning));
            if (TestMode) return DialogResult.Yes;
            string title = TranslateText(titleID);
            return MainForm.Visible
                ? MessageBox.Show(MainForm, message, title, buttons, icon)
                : MessageBox.Show(message, title, buttons, icon);
        }

        public void LogError(string text)
        {
            Log("ERROR", text);
        }

        public void LogWarning(string text)
        {
            Log("WARNING", text);
        }

        public void LogInformation(string text)
        {
            Log("INFO", text);
        }

        private static void Log(string level, string text)
        {
            Console.Error.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " " + level + " " + text);
        }

        /// <summary>Shows the exception's message as an error and logs it.</summary>
        public void HandleException(Exception ex)
        {
            if (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
            ShowErrorMessage(ex.Message);
            LogError(ex.ToString());
        }

        #endregion

        #region Screens and UI state

        public void GoBackToScreen(IMScreenServices screen)
        {
            MainForm.GoBackToScreen(screen as ScreenBase);
        }

        /// <summary>Shows the wait cursor while long work runs.</summary>
        public void SuspendUI()
        {
            MainForm.UseWaitCursor = true;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void ResumeUI()
        {
            MainForm.UseWaitCursor = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>Keeps the server's admin info (number format of quantities) and versions for the UI.</summary>
        public void PassAdminInfoAndVersionsToUI(AdminInfo adminInfo, Version serverVersion, Version clientVersion)
        {
            AdminInfo = adminInfo;
            ServerVersion = serverVersion;
            Utility.AdminInfo = adminInfo;
            string name = adminInfo != null && !string.IsNullOrEmpty(adminInfo.ApplicationName) ? TranslateText(adminInfo.ApplicationName) : "";
            MainForm.Text = (name + " " + clientVersion).Trim();
        }

        /// <summary>Clears the message line, the employee name and the admin info before (re)connecting.</summary>
        public void Reset()
        {
            MainForm.ResetUI();
            AdminInfo = null;
            Utility.AdminInfo = null;
        }

        #endregion
    }
}
