/*
 * Runs the login screen: the user types or scans an employee ID, and the screen passes it on to an
 * ILoginEvents object taken from AppLogic.Me. Most user actions become calls on ScreenEvents. The
 * logic object answers through the public methods, such as FillEmployee, EmployeeLoggedIn and
 * SetMainMenuButtonEnabled, which update the controls. If Settings.Default.UserID holds a value,
 * activating the screen replays that ID and forces a login without any input.
 */
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;
using PeltaLio;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCClient.Properties;
using BXPPSMobilePDCData;
using VelviVan;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BXPPSMobilePDCClient.Screens
{
    public class LoginScreen : ScreenBase, ILoginScreen
    {
        private BxLabelledTextBox TextEmployeeID;
        private BxButton ButtonLogin;
        private BxButton ButtonMainMenu;
        private BxLabelledStaticTextBox TextEmployeeName;
        private IContainer components = null;

        /// <summary>
        /// Explicit interface members that forward straight to the ScreenBase members, so both
        /// interfaces share the base class's state.
        /// </summary>
        void IBXPPSMobilePDCScreenBase.Close() => base.Close();
        System.Type IBXPPSMobilePDCScreenBase.GetType() => base.GetType();

        #region IMScreenServices members

        AppLogicBaseInterfaces.ScreenMode AppLogicBaseInterfaces.IMScreenServices.ScreenMode { get => base.ScreenMode; set => base.ScreenMode = value; }
        AppLogicBaseInterfaces.ScreenState AppLogicBaseInterfaces.IMScreenServices.ScreenState { get => base.ScreenState; set => base.ScreenState = value; }
        int AppLogicBaseInterfaces.IMScreenServices.IdleTimeoutInSeconds { get => base.IdleTimeoutInSeconds; set => base.IdleTimeoutInSeconds = value; }
        int AppLogicBaseInterfaces.IMScreenServices.ScreenTimeoutInSeconds { get => base.ScreenTimeoutInSeconds; set => base.ScreenTimeoutInSeconds = value; }

        #endregion

        protected ILoginEvents ScreenEvents { get; set; }

        public LoginScreen()
        {
            // InitializeComponent runs first, so every control field is set before this screen is
            // handed to GetLoginEvents.
            InitializeComponent();
            ScreenEvents = AppLogic.Me.GetLoginEvents(this);
        }

        public override void OnScreenLoad() => ScreenEvents.OnLoad();

        public override void OnScreenActivate()
        {
            ScreenEvents.OnActivate();
            SetEmployeeName(null);
            // A stored user ID is sent to the logic as if it were scanned, and then a forced login
            // follows. The ID must be passed first so the forced login has an employee to act on.
            if (!string.IsNullOrEmpty(Settings.Default.UserID))
            {
                ScreenEvents.OnEmployeeIDScanned(Settings.Default.UserID);
                ScreenEvents.OnForceButtonLoginPressed();
            }
        }

        public override void OnScreenUnload() => ScreenEvents.OnUnload();

        private void TextEmployeeID_Validating(object sender, CancelEventArgs e)
        {
            // Only a non-empty field is processed by Utility.RemoveDetailsFromText and then sent
            // as a scan. An empty field clears the employee instead.
            if (!string.IsNullOrEmpty(TextEmployeeID.Text))
                ScreenEvents.OnEmployeeIDScanned(Utility.RemoveDetailsFromText(TextEmployeeID.Text));
            else
                ScreenEvents.OnClearEmployee();
        }

        private void ButtonLogin_Click(object sender, EventArgs e) => ScreenEvents.OnButtonLoginPressed();

        public void FillEmployee(Employee employee)
        {
            if (employee == null)
            {
                TextEmployeeID.Text = "";
                TextEmployeeName.Text = "";
            }
            else
            {
                // An empty or null EmpPDCId falls back to the numeric EmpNumber. For example, an
                // employee with no PDC ID and number 42 shows "42".
                TextEmployeeID.Text = string.IsNullOrEmpty(employee.EmpPDCId) ? employee.EmpNumber.ToString() : employee.EmpPDCId;
                TextEmployeeName.Text = L.NameFormatFormat(employee.FirstName, employee.LastName);
            }
        }

        public void FocusOnEmployeeID()
        {
            this.TextEmployeeID.Focus();
        }

        public void EmployeeLoggedIn(Employee employee) => SetEmployeeName(L.NameFormatFormat(employee.FirstName, employee.LastName));

        public void SetMainMenuButtonEnabled(bool enabled)
        {
            // Visible and Enabled are set together, so a hidden button can't be triggered through
            // its Escape hotkey.
            ButtonMainMenu.Visible = enabled;
            ButtonMainMenu.Enabled = enabled;
        }

        private void ButtonMainMenu_Click(object sender, EventArgs e) => ScreenEvents.OnBacktToMainMenu();

        public void CloseScreen() => Close();

        public void SetMessageBoxAnswer(int button, string messageBoxId)
        {
            // Only button 1 is forwarded, with the box's ID. Any other answer is dropped.
            if (button == 1)
                ScreenEvents.OnMessageBoxAnsweredOKToWarningResultUserQueries(messageBoxId);
        }

        public void SetLoginTextToPasswordProtected()
        {
            // Masks the ID once the logic requests it. Nothing on this screen turns the mask off
            // again.
            this.TextEmployeeID.PasswordChar = '●';
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TextEmployeeID = new BxLabelledTextBox();
            this.ButtonLogin = new BxButton();
            this.ButtonMainMenu = new BxButton();
            this.TextEmployeeName = new BxLabelledStaticTextBox();
            this.SuspendLayout();
            // 
            // TextEmployeeID
            // 
            this.TextEmployeeID.AutoClickButtonOnTabPress = null;
            this.TextEmployeeID.Caption = "Employee";
            this.TextEmployeeID.CustomEventHandler = null;
            this.TextEmployeeID.CustomValue = null;
            this.TextEmployeeID.IsCustomControl = false;
            this.TextEmployeeID.LabelWidth = 300;
            this.TextEmployeeID.Location = new Point(16, 16);
            this.TextEmployeeID.Margin = new Padding(0, 0, 0, 4);
            this.TextEmployeeID.MaxLength = 32767;
            this.TextEmployeeID.Name = "TextEmployeeID";
            this.TextEmployeeID.PasswordChar = '\0';
            this.TextEmployeeID.ReadOnly = false;
            this.TextEmployeeID.Size = new Size(509, 35);
            this.TextEmployeeID.TabIndex = 0;
            this.TextEmployeeID.TextAlign = HorizontalAlignment.Left;
            this.TextEmployeeID.UoM = null;
            this.TextEmployeeID.Value = null;
            this.TextEmployeeID.TextBoxValidating += new CancelEventHandler(this.TextEmployeeID_Validating);
            // 
            // ButtonLogin
            // 
            this.ButtonLogin.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonLogin.CustomEventHandler = null;
            this.ButtonLogin.HotKey = Keys.F1;
            this.ButtonLogin.Location = new Point(16, 430);
            this.ButtonLogin.Margin = new Padding(0, 16, 16, 4);
            this.ButtonLogin.Name = "ButtonLogin";
            this.ButtonLogin.Size = new Size(200, 50);
            this.ButtonLogin.TabIndex = 2;
            this.ButtonLogin.Text = "Login";
            this.ButtonLogin.Click += new EventHandler(this.ButtonLogin_Click);
            // 
            // ButtonMainMenu
            // 
            this.ButtonMainMenu.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ButtonMainMenu.CustomEventHandler = null;
            this.ButtonMainMenu.HotKey = Keys.Escape;
            this.ButtonMainMenu.Location = new Point(232, 430);
            this.ButtonMainMenu.Margin = new Padding(0, 16, 16, 4);
            this.ButtonMainMenu.Name = "ButtonMainMenu";
            this.ButtonMainMenu.Size = new Size(200, 50);
            this.ButtonMainMenu.TabIndex = 3;
            this.ButtonMainMenu.Text = "Main menu";
            this.ButtonMainMenu.Click += new EventHandler(this.ButtonMainMenu_Click);
            // 
            // TextEmployeeName
            // 
            this.TextEmployeeName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TextEmployeeName.Caption = "History";
            this.TextEmployeeName.CustomValue = null;
            this.TextEmployeeName.IsCustomControl = false;
            this.TextEmployeeName.LabelWidth = 0;
            this.TextEmployeeName.Location = new Point(537, 16);
            this.TextEmployeeName.Margin = new Padding(0, 0, 16, 4);
            this.TextEmployeeName.Name = "TextEmployeeName";
            this.TextEmployeeName.Size = new Size(239, 35);
            this.TextEmployeeName.TabIndex = 4;
            this.TextEmployeeName.TabStop = false;
            this.TextEmployeeName.TextAlign = HorizontalAlignment.Left;
            this.TextEmployeeName.UoM = null;
            this.TextEmployeeName.Value = null;
            // 
            // LoginScreen
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Caption = "Login";
            this.Controls.Add(this.TextEmployeeName);
            this.Controls.Add(this.ButtonMainMenu);
            this.Controls.Add(this.ButtonLogin);
            this.Controls.Add(this.TextEmployeeID);
            this.FocusedControlOnActivate = this.TextEmployeeID;
            this.Name = "LoginScreen";
            this.ResumeLayout(false);
        }
    }
}
