using System;
using System.ComponentModel;
using System.Windows.Forms;

using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;
using PeltaLio;

namespace BXPPSMobilePDCClient.Screens
{
    /// <summary>
    /// Quality Control Login
    /// </summary>
    public partial class QCLoginScreen : BXMobileClientFramework.UI.ScreenBase, PeltaLio.Screens.IQCLoginScreen
    {
        /// <summary>
        /// Contains all of the UI events for this screen
        /// </summary>
        protected PeltaLio.EventInterfaces.IQCLoginEvents ScreenEvents
        { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="QCLoginScreen"/> class.
        /// </summary>
        public QCLoginScreen()
        {
            InitializeComponent();

            ScreenEvents = AppLogic.Me.GetQCLoginEvents(this);
        }

        /// <summary>
        /// Called when the screen is loaded.
        /// </summary>
        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
        }

        /// <summary>
        /// Called when the screen is activated.
        /// </summary>
        public override void OnScreenActivate()
        {
            ScreenEvents.OnActivate();
            // When a user ID is stored in the settings, the inspector is logged in automatically
            // on every activation, without scanning or pressing a button.
            if (!string.IsNullOrEmpty(BXPPSMobilePDCClient.Properties.Settings.Default.UserID))
            {
                // The stored ID is passed on as it stands, without Utility.RemoveDetailsFromText,
                // because it does not come from the text box.
                ScreenEvents.OnInspectorIDScanned(BXPPSMobilePDCClient.Properties.Settings.Default.UserID);
                // The forced login follows the scan so the inspector ID is already set when the
                // login runs.
                ScreenEvents.OnForceButtonLoginPressed();
            }
        }

        /// <summary>
        /// Called when the screen is unloading.
        /// </summary>
        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        /// <summary>
        /// Fills the inspector textbox.
        /// </summary>
        /// <param name="employee">The employee.</param>
        public void FillInspector(BXPPSMobilePDCData.Employee employee)
        {
            if (employee == null)
            {
                TextInspector.Text = "";
                TextInspectorName.Text = "";
            }
            else
            {
                // The inspector field shows EmpPDCId when present and otherwise the EmpNumber, the
                // same rule as the employee field on the time screen.
                TextInspector.Text = string.IsNullOrEmpty(employee.EmpPDCId) ? employee.EmpNumber.ToString() : employee.EmpPDCId;
                TextInspectorName.Text = VelviVan.L.NameFormatFormat(employee.FirstName, employee.LastName);
            }
        }

        /// <summary>
        /// Focuses on inspector text box.
        /// </summary>
        public void FocusOnInspectorID()
        {
            TextInspector.Focus();
        }

        /// <summary>
        /// Sets the username in header.
        /// </summary>
        /// <param name="employee">The employee.</param>
        public void InspectorLoggedIn(BXPPSMobilePDCData.Employee employee)
        {
            // The employee must not be null here, since the name is read without a check.
            SetEmployeeName(VelviVan.L.NameFormatFormat(employee.FirstName, employee.LastName));
        }

        /// <summary>
        /// Sets the main menu button enabled.
        /// </summary>
        /// <param name="enabled">if set to <c>true</c> [enabled].</param>
        public void SetMainMenuButtonEnabled(bool enabled)
        {
            // Only Visible is changed; Enabled is left untouched, unlike on the time screen.
            this.ButtonMainMenu.Visible = enabled;
        }

        /// <summary>
        /// Closes the screen.
        /// </summary>
        public void CloseScreen()
        {
            Close();
        }


        #region Events

        /// <summary>
        /// Fires when the main menu button is pressed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonMainMenu_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnButtonMainMenuPressed();
        }

        /// <summary>
        /// Fires when the login button is pressed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonLogin_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnButtonLoginPressed();
        }

        /// <summary>
        /// Fires when the QC ID is input.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void TextInspector_TextBoxValidating(object sender, CancelEventArgs e)
        {
            // Utility.RemoveDetailsFromText is applied before the ID is passed on, in case the
            // field shows the ID with added details.
            ScreenEvents.OnInspectorIDScanned(Utility.RemoveDetailsFromText(TextInspector.Text));
        }

        #endregion

        /// <summary>
        /// Sets the login text to password protected.
        /// </summary>
        public void SetLoginTextToPasswordProtected()
        {
            // Once set, the inspector ID stays masked for the rest of this screen's life.
            TextInspector.PasswordChar = '\u25CF';
        }
    }
}
