/*
 * The stop-job screen shows the production order, operation and start time, and collects quantity,
 * rejected quantity, duration, bin location, comment, setup and completed flags. Every user action
 * is forwarded to the IStopJobEvents object obtained in the constructor, and that object drives
 * the screen back through the public IStopJobScreen setters, which fill, hide or lock controls.
 * Done and Done And Stay send the same values to OnDoneClick and differ only in one boolean.
 * Editing duration, either quantity or the setup box asks the events object to recalculate the job
 * start date.
 */
using System;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;
using BXMobileClientFramework.Controls;
using System.Windows.Forms;
using PeltaLio;
using PeltaLio.Screens;
using PeltaLio.EventInterfaces;
using VelviVan;
using BXPPSMobilePDCData;
using AppLogicBaseInterfaces;

namespace BXPPSMobilePDCClient.Screens
{
    public partial class StopJobScreen : ScreenBase, IStopJobScreen
    {
        /// <summary>
        /// Set once in the constructor; every lifecycle hook and handler below dereferences it.
        /// </summary>
        private IStopJobEvents ScreenEvents { get; set; }

        public StopJobScreen()
		{
			InitializeComponent();

            // Called after InitializeComponent, so the controls already exist if the events object
            // touches the screen while it is being created.
            ScreenEvents = AppLogic.Me.GetStopJobSEvents(this);
        }

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();

            LabelMin.Text = L.MinuteAbbreviation;
            
            // The duration box shows no unit of its own because LabelMin beside it carries the
            // minute abbreviation, while This Day shows the abbreviation as its own unit.
            TextMinutes.UoM = string.Empty;
            TextThisDay.UoM = L.MinuteAbbreviation;
		}

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        public override void OnScreenActivate()
        {
            ScreenEvents.OnActivate();
        }

        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        #region Drawing Functions
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Resize can be raised before InitializeComponent has created the controls, so layout
            // is skipped until TextOperation exists.
            if (TextOperation != null)
            {
                // Each column is half the operation width less the right padding and half the
                // minute label, so both columns match; for example, with width 765, padding 0 and
                // label 64, integer division gives 382 - 0 - 32 = 350.
                TextBinLocation.Width = TextStarted.Width = TextQuantity.Width = TextMinutes.Width = TextOperation.Width / 2 - TextOperation.Padding.Right - LabelMin.Width / 2;
                TextRejectedQuantity.Width = TextThisDay.Width = TextOperation.Width / 2 - TextOperation.Padding.Right - LabelMin.Width / 2;

                TextBinLocation.Left = TextComments.Left = TextMinutes.Left = TextQuantity.Left = TextOperation.Left;
                // The right column starts after the left column, the padding, the minute label and
                // the padding again; with the numbers above it sits at Left + 414, and the label
                // at Left + 350.
                CheckCompleted.Left = CheckSetup.Left = TextRejectedQuantity.Left = TextThisDay.Left = TextOperation.Left + TextMinutes.Width + TextOperation.Padding.Right + LabelMin.Width + TextOperation.Padding.Right;
                LabelMin.Left = TextOperation.Left + TextMinutes.Width + TextOperation.Padding.Right;

            }
        }
        #endregion Drawing Functions

        #region UI Events
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }
        #endregion
        #region IStopJobScreen

        public void CloseScreen()
        {
            Close();
        }

        public void SetCaption(string captionID)
        {
            Caption = ControlDefaults.GetTranslatedText(captionID);
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Empty quantity, rejected quantity and duration fields are sent as 0; the false flag
            // marks plain Done, while ButtonDoneAndStay_Click sends true.
            ScreenEvents.OnDoneClick(TextQuantity.Value == null ? 0 : (decimal)TextQuantity.Value, TextRejectedQuantity.Value == null ? 0 : (decimal)TextRejectedQuantity.Value,
                false, TextMinutes.Value == null ? 0 : (int)TextMinutes.Value, TextBinLocation.Text, TextComments.Text, CheckCompleted.Value);
        }

        public void SetProductionOrderText(string docNum, string productCode, string productName)
        {
            // The text is built as "#", the formatted document number, a space, then the product
            // code and name combined by Utility.AddDetailsToText.
            TextProductionOrder.Text = "#" + docNum.ToUIString() + " " + Utility.AddDetailsToText(productCode, productName);
        }

        public void SetOperationText(string operationID, string operationCode, string operationName)
        {
            TextOperation.Value = Utility.AddDetailsToText(operationID, operationCode + " - " + operationName);
        }

        public void SetTotalMinutesValue(int minutes)
        {
            TextMinutes.Value = minutes;
        }

        public void SetStartDatetimeText(DateTime date, TimeSpan time)
        {
            TextStarted.Value = date.ToUIString() + " " + time.ToUIString();
        }

        public void SetValues(decimal quantity, decimal rejectedQuantity)
        {
            TextQuantity.Value = quantity;
            TextRejectedQuantity.Value = rejectedQuantity;
        }

        public void SetMessageBoxAnswer(int button, string messageBoxId)
        {
            // With no message box id, the answer goes to the cancel flow whatever button was
            // pressed.
            if (string.IsNullOrEmpty(messageBoxId))
            {
                ScreenEvents.OnCancelAnswered(button);
            }
            else
            {
                // For a named message box, only an OK answer is forwarded; any other button is
                // dropped.
                if (button == (int) DialogResult.OK)
                    ScreenEvents.OnOKansweredForWarningResultedUserQuery(messageBoxId);

            }
        }

        /// <summary>
        /// Only the input controls are disabled; the buttons remain usable.
        /// </summary>
        public void DisableControlsInViewMode()
        {
            TextQuantity.Enabled = false;
            TextRejectedQuantity.Enabled = false;
            TextBinLocation.Enabled = false;
            TextMinutes.Enabled = false;
            TextComments.Enabled = false;
            CheckSetup.Enabled = false;
            CheckCompleted.Enabled = false;
        }

        private void ButtonDoneAndStay_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnDoneClick(TextQuantity.Value == null ? 0 : (decimal)TextQuantity.Value, TextRejectedQuantity.Value == null ? 0 : (decimal)TextRejectedQuantity.Value, 
                true, TextMinutes.Value == null ? 0 : (int)TextMinutes.Value, TextBinLocation.Text, TextComments.Text, CheckCompleted.Value);
        }


        public void HideBookAndStay()
        {
            ButtonDoneAndStay.Visible = false;
            // Cancel moves into the slot the hidden button used, from 448 to 232, so no gap
            // remains in the button row.
            ButtonCancel.Left = ButtonDoneAndStay.Left;
        }

        public void SetControlsPropertiesInSimpleJobMode(bool isSimpleJobMode)
        {
            // The setup box is shown, and the duration made editable, only in simple job mode.
            CheckSetup.Visible = isSimpleJobMode;
            TextMinutes.Enabled = isSimpleJobMode;
        }

        public void SetBinLocationEditable(bool isEditable)
        {
            TextBinLocation.Enabled = isEditable;
        }

        public void SetDurationEditable(bool isEditable)
        {
            TextMinutes.Enabled = isEditable;
        }

        public void SetRejectedQuantityEditable(bool isEditable)
        {
            TextRejectedQuantity.Enabled = isEditable;
        }

        public void SetSetupEditable(bool isEditable)
        {
            CheckSetup.Enabled = isEditable;
        }

        public void SetUoMText(string uom)
        {
            TextUoM.Text = uom;
        }

        public void SetBinLocationValue(BinLocation binLocation)
        {
            // The code is written to both Value and Text, and only when the events object accepts
            // it.
            if (ScreenEvents.OnBinLocationValidate(binLocation?.BinLocationCode))
                TextBinLocation.Value = TextBinLocation.Text = binLocation.BinLocationCode;
        }

        public void SetCommentsText(string comments)
        {
            TextComments.Text = comments;
        }

        public void SetSetupValue(bool value)
        {
            CheckSetup.Value = value;
        }

        public void SetCompletedValue(bool value)
        {
            CheckCompleted.Value = value;
        }

        private void TextMinutes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Duration is sent with a quantity of 0, while the quantity handlers below send a
            // duration of 0.
            CalculateJobStartDate(TextMinutes.Value == null ? 0 : (int)TextMinutes.Value, 0);
        }

        private void TextQuantity_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Good and rejected quantities are summed; for example, 8 good and 2 rejected send 10.
            CalculateJobStartDate(0, 
                (TextQuantity.Value == null ? 0 : (decimal)TextQuantity.Value) + 
                (TextRejectedQuantity.Value == null ? 0 : (decimal)TextRejectedQuantity.Value));
        }

        private void TextRejectedQuantity_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CalculateJobStartDate(0,
                (TextQuantity.Value == null ? 0 : (decimal)TextQuantity.Value) +
                (TextRejectedQuantity.Value == null ? 0 : (decimal)TextRejectedQuantity.Value));
        }

        private void CheckSetup_ValueModified(object sender, EventArgs e)
        {
            // Toggling setup resends the summed quantity so the calculation uses the new setup
            // flag.
            CalculateJobStartDate(0,
                (TextQuantity.Value == null ? 0 : (decimal)TextQuantity.Value) +
                (TextRejectedQuantity.Value == null ? 0 : (decimal)TextRejectedQuantity.Value));
        }

        private void CalculateJobStartDate(decimal minutes, decimal quantity)
        {
            // Minutes are multiplied by 60 before being passed on; for example, 15 minutes become
            // 900.
            ScreenEvents.CalculateJobStartDate(CheckSetup.Value, minutes * 60, quantity);
        }

        private void TextBinLocation_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The result is not used and e.Cancel is never set, so focus leaves the field whether
            // or not the code is accepted.
            ScreenEvents.OnBinLocationValidate(TextBinLocation.Text);
        }

        private void TextBinLocation_CFLClick(object sender, EventArgs e)
        {
            ScreenEvents.OnBinLocationCFLClicked();
        }

        public void OnItemReceivedFromChooser(string id, object item)
        {
            // Only BinLocation items are handled; any other chooser item is ignored, and the same
            // validation as SetBinLocationValue decides whether the code is applied.
            if (item is BinLocation)
            {
                if (ScreenEvents.OnBinLocationValidate((item as BinLocation).BinLocationCode))
                    TextBinLocation.Value = TextBinLocation.Text = (item as BinLocation).BinLocationCode;
            }
        }

        public void SetCommentsVisible(bool isVisible)
        {
            TextComments.Visible = isVisible;

            // Height is forced to 0 when hidden; showing the box again does not restore its
            // height.
            if (!isVisible)
                TextComments.Height = 0;
        }

        private void CheckCompleted_ValueModified(object sender, EventArgs e)
        {
            // The completed value is passed here, as this handler reacts to the completed
            // checkbox.
            ScreenEvents.OnCompletedChanged(CheckCompleted.Value);
        }

        public void SetIsCompletedEditable(bool isEditable)
        {
            CheckCompleted.Enabled = isEditable;
        }
        #endregion IStopJobScreen
    }
}
