/*
 * Login screen that sends lifecycle callbacks and user input to an events object taken from
 * AppLogic.Me, and offers methods that object calls back to fill, focus or mask the fields. On
 * each activation, a user ID stored in the application settings is fed in as if scanned, and then
 * a login press is forced, so login runs without user input. Leaving the employee field either
 * reports the stripped text or clears the employee.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BXMobileClientFramework.UI;

using PeltaLio;
using PeltaLio.Screens;
using PeltaLio.EventInterfaces;

namespace BXPPSMobilePDCClient.Screens
{
	public partial class WCLoginScreen : ScreenBase, IWCLoginScreen
	{
        protected IWCLoginEvents ScreenEvents { get; set; }

		public WCLoginScreen()
		{
			InitializeComponent();
            // Runs after InitializeComponent, so the controls already exist when the events object
            // is created with this screen.
            ScreenEvents = AppLogic.Me.GetWCLoginEvents(this);
		}


        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
        }

        public override void OnScreenActivate()
        {
            ScreenEvents.OnActivate();

            // The stored ID is reported before the forced login press, the same order as typing an
            // ID and pressing Login.
            if (!string.IsNullOrEmpty(Properties.Settings.Default.UserID))
            {
                ScreenEvents.OnEmployeeIDScanned(Properties.Settings.Default.UserID);
                ScreenEvents.OnForceButtonLoginPressed();
            }
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        private void TextEmployeeID_Validating(object sender, CancelEventArgs e)
        {
            // Empty text clears the employee; any other text is passed through
            // RemoveDetailsFromText before being reported.
            if (!string.IsNullOrEmpty(TextEmployeeID.Text))
                ScreenEvents.OnEmployeeIDScanned(BXMobileClientFramework.Utilities.Utility.RemoveDetailsFromText(TextEmployeeID.Text));
            else
                ScreenEvents.OnClearEmployee();
        }

        private void ButtonLogin_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnButtonLoginPressed();
        }

        public void FillEmployee(BXPPSMobilePDCData.Employee employee)
        {
            if (employee == null)
            {
                // A null employee clears both the ID and the name fields.
                TextEmployeeID.Text = "";
                TextEmployeeName.Text = "";
            }
            else
            {
                // Uses the PDC ID when it is set; an empty EmpPDCId with EmpNumber 42 shows "42".
                TextEmployeeID.Text = string.IsNullOrEmpty(employee.EmpPDCId) ? employee.EmpNumber.ToString() : employee.EmpPDCId;
                TextEmployeeName.Text = VelviVan.L.NameFormatFormat(employee.FirstName, employee.LastName);
            }
        }

        public void FocusOnEmployeeID()
        {
            TextEmployeeID.Focus();
        }

        public void EmployeeLoggedIn(BXPPSMobilePDCData.Employee employee)
        {
            // The employee must not be null, because its names are read directly.
            SetEmployeeName(VelviVan.L.NameFormatFormat(employee.FirstName, employee.LastName));
        }

        public void SetMainMenuButtonEnabled(bool enabled)
        {
            // A false value hides the button as well as disabling it.
            ButtonMainMenu.Visible = enabled;
            ButtonMainMenu.Enabled = enabled;
        }

        private void ButtonMainMenu_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnBacktToMainMenu();
        }

        public void CloseScreen()
        {
            Close();
        }

        public void SetLoginTextToPasswordProtected()
        {
            TextEmployeeID.PasswordChar = '●';
        }
    }
}
