using System;
using System.ComponentModel;
using System.Windows.Forms;

using BXMobileClientFramework.Utilities;
using PeltaLio;

namespace BXPPSMobilePDCClient.Screens
{
    /// <summary>
    /// Personal Time Management
    /// </summary>
    public partial class PTMScreen : BXMobileClientFramework.UI.ScreenBase, PeltaLio.Screens.IPTMScreen
    {
        /// <summary>
        /// Contains all of the UI events for this screen
        /// </summary>
        protected PeltaLio.EventInterfaces.IPTMEvents ScreenEvents
        { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PTMScreen"/> class.
        /// </summary>
        public PTMScreen()
        {
            InitializeComponent();

            // The event handler is obtained after InitializeComponent so the controls exist before
            // the app logic can call back into this screen through the interface.
            ScreenEvents = AppLogic.Me.GetPTMEvents(this);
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
        }

        /// <summary>
        /// Called when the screen is unloading.
        /// </summary>
        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        /// <summary>
        /// Called when the screen times out.
        /// </summary>
        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        #region Events

        /// <summary>
        /// Fires when the user inputs an employee.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void TextEmployeeID_TextBoxValidating(object sender, CancelEventArgs e)
        {
            // Utility.RemoveDetailsFromText is applied to the field before it is passed on,
            // because the field may show text built by Utility.AddDetailsToText, as
            // SetEmployeeField and SetReasonField do.
            ScreenEvents.OnEmployeeNameScanned(Utility.RemoveDetailsFromText(TextEmployeeID.Text));
        }

        /// <summary>
        /// Fires when the login button is pressed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonLogin_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnLoginPressed();
        }

        /// <summary>
        /// Fires when the logout button is pressed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonLogout_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnLogoutPressed();
        }

        /// <summary>
        /// Fires when the main menu button is pressed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ButtonMainMenu_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        #endregion

        #region IScreen Function Implementation

        /// <summary>
        /// Sets the employee field and history field.
        /// </summary>
        /// <param name="employee">The employee.</param>
        /// <param name="ptmRecord">The PTM record.</param>
        public void SetEmployeeField(BXPPSMobilePDCData.Employee employee, BXPPSMobilePDCData.PTMRecord ptmRecord)
        {
            if (employee == null)
            {
                // A null employee clears ID, name and history together so the three fields never
                // describe different people.
                TextEmployeeID.Text = "";
                TextEmployeeName.Text = "";
                TextHistory.Text = "";
            }
            else
            {
                // The employee field shows EmpPDCId when it has one; when EmpPDCId is null or
                // empty it falls back to the numeric EmpNumber, so a clocked-in employee never
                // shows a blank ID.
                TextEmployeeID.Text = string.IsNullOrEmpty(employee.EmpPDCId) ? employee.EmpNumber.ToString() : employee.EmpPDCId ;
                TextEmployeeName.Text = VelviVan.L.NameFormatFormat(employee.FirstName, employee.LastName);
                if (ptmRecord != null)
                {
                    // The reason name is shown only when the record has a reason code; when it is
                    // present the ", " separator keeps it apart from the date that follows.
                    string Reason = string.IsNullOrEmpty(ptmRecord.ReasonCode) ? "" : ptmRecord.ReasonName + ", ";
                    // Action true is shown as a login and false as a logout, followed by the
                    // optional reason and the date and time of the event.
                    TextHistory.Text = Utility.AddDetailsToText((ptmRecord.Action ? 
                                                                    VelviVan.L.Login :
                                                                    VelviVan.L.Logout), 
                                                                    Reason + ptmRecord.Date.DateToUIString() + " " + ptmRecord.Time.ToUIString());
                }
                else
                {
                    // A known employee with no clock event gets an empty history, so text from an
                    // earlier employee is not left on the screen.
                    TextHistory.Text = "";
                }
            }
        }

        /// <summary>
        /// Sets whether the main menu button is enabled.
        /// </summary>
        /// <param name="enabled">if set to <c>true</c> [enabled].</param>
        public void SetMainMenuButtonEnabled(bool enabled)
        {
            ButtonMainMenu.Enabled = enabled;
            // The button is hidden as well as disabled when it is not allowed, so it takes no
            // space on the screen.
            ButtonMainMenu.Visible = enabled;
        }

        /// <summary>
        /// Focuses the on employee field.
        /// </summary>
        public void FocusOnEmployeeField()
        {
            TextEmployeeID.Focus();
        }

        /// <summary>
        /// Closes the screen.
        /// </summary>
        public void CloseScreen()
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Fires when the user inputs a reason.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void TextReason_TextBoxValidating(object sender, CancelEventArgs e)
        {
            ScreenEvents.OnReasonScanned(Utility.RemoveDetailsFromText(TextReason.Text));
        }

        /// <summary>
        /// Sets the text on the reason textbox.
        /// </summary>
        /// <param name="reason">The reason.</param>
        public void SetReasonField(BXPPSMobilePDCData.Reason reason)
        {
            if (reason == null)
            {
                TextReason.Text = "";
            }
            else
            {
                // The reason is shown as code plus name; TextReason_TextBoxValidating removes the
                // added details again before passing the text on.
                TextReason.Text = Utility.AddDetailsToText(reason.Code, reason.Name);
            }
        }

        /// <summary>
        /// Focuses the on reason field.
        /// </summary>
        public void FocusOnReasonField()
        {
            TextReason.Focus();
        }

        /// <summary>
        /// Fires when cfl button is pressed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TextReason_CFLClick(object sender, EventArgs e)
        {
            ScreenEvents.OnReasonCFLPressed();
        }

        /// <summary>
        /// Called when [item received from chooser].
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="item">The item.</param>
        public void OnItemReceivedFromChooser(string id, object item)
        {
            // The chooser item is cast with "as", so an item that is not a Reason reaches the
            // event handler as null.
            ScreenEvents.OnResonSelectedByChooser(item as BXPPSMobilePDCData.Reason);
        }

        /// <summary>
        /// Sets the login text to password protected.
        /// </summary>
        public void SetLoginTextToPasswordProtected()
        {
            // Once set, the ID is masked for the rest of this screen's life; nothing here sets
            // PasswordChar back to '\0'.
            TextEmployeeID.PasswordChar = '\u25CF';
        }

        /// <summary>
        /// Fires when the log button is pressed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void bxButton1_Click(object sender, EventArgs e)
        {
            // This handler is wired to ButtonLog in the designer file, so renaming it there and
            // here must stay in step.
            ScreenEvents.OnLogPressed();
        }
    }
}
