/*
 * ApproveScreen is a view for a list of hours bookings. It forwards every user action to an
 * IApproveEvents object and does not decide anything itself. Control events wired in the designer
 * part reach the private handlers, and each handler calls one ScreenEvents method with the field's
 * current value. The logic object then drives the screen back through the IApproveScreen members,
 * which fill, clear and focus fields and load the bookings list. ScreenEvents is the only shared
 * state, and it is assigned once in the constructor after the controls are built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using BXMobileClientFramework.Utilities;
using PeltaLio;
using BXPPSMobilePDCData;
using VelviVan;
using Utility = BXMobileClientFramework.Utilities.Utility;
using PeltaLio.Screens;
using PeltaLio.EventInterfaces;

namespace BXPPSMobilePDCClient.Screens
{
    public partial class ApproveScreen : ScreenBase, IApproveScreen
    {
        public ApproveScreen()
        {
            // The controls and their event handlers are created first. Every handler dereferences
            // ScreenEvents without a null check, so a control event raised before the next line
            // would throw.
            InitializeComponent();

            // The logic object receives this screen as IApproveScreen and calls back into the
            // members in the IApproveScreen region.
            ScreenEvents = AppLogic.Me.GetApproveEvents(this);
        }

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();

            // The panel, hidden in the designer, is the row template for DataBookings. Its value
            // elements bind by DataField to the UI* properties computed in
            // SetPDCBookingDataSource. It is attached after ScreenEvents.OnLoad has run.
            DataBookings.Visualizer = PanelVisualizer;
        }

        public override void OnScreenActivate()
        {
            ScreenEvents.OnActivate();
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        #region Events

        private void TextOperation_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The text may have been written by FillOperation through AddDetailsToText. It goes
            // through RemoveDetailsFromText before it is forwarded, and the employee and work
            // center handlers do the same.
            ScreenEvents.OnOperationIDScanned(Utility.RemoveDetailsFromText(TextOperation.Text));
        }

        private void TextEmployee_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ScreenEvents.OnEmployeeIDScanned(Utility.RemoveDetailsFromText(TextEmployee.Text));
        }

        private void TextWorkCenter_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ScreenEvents.OnWorkCenterCodeScanned(Utility.RemoveDetailsFromText(TextWorkCenter.Text));
        }

        private void TextDateFrom_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both date fields forward the typed Value, since they are declared with ValueType
            // Date, rather than their Text.
            ScreenEvents.OnDateFromScanned(TextDateFrom.Value);
        }

        private void TextDateTo_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ScreenEvents.OnDateToScanned(TextDateTo.Value);

        }

        private void ButtonRefresh_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnRefreshPDCBookings();
        }

        private void DataBookings_FocusedChanged(object sender, EventArgs e)
        {
            // The "as" cast gives null when no row is focused or the item is not a PDCBooking, so
            // OnSelectedBookingChanged must accept null.
            ScreenEvents.OnSelectedBookingChanged(DataBookings.FocusedItem as PDCBooking);
        }

        /// <summary>
        /// The designer wires ButtonModify's Click to this handler, and it raises the modify event
        /// despite its name.
        /// </summary>
        private void ButtonApprove_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnModifyPressed();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCancelPressed();
        }

        private void CheckApproved_ValueModified(object sender, EventArgs e)
        {
            // Each status checkbox forwards only its own new value. Nothing here clears or checks
            // the other boxes.
            ScreenEvents.OnSetApprovedChecked(CheckApproved.Value);
        }

        private void CheckRejected_ValueModified(object sender, EventArgs e)
        {
            ScreenEvents.OnSetRejectedChecked(CheckRejected.Value);
        }

        private void CheckProcessed_ValueModified(object sender, EventArgs e)
        {
            ScreenEvents.OnSetProcessedChecked(CheckProcessed.Value);
        }

        private void CheckUnapproved_ValueModified(object sender, EventArgs e)
        {
            ScreenEvents.OnSetUnapprovedChecked(CheckUnapproved.Value);
        }

        private void ButtonDetails_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnDetailsPressed();
           
        }

        private void CheckError_ValueModified(object sender, EventArgs e)
        {
            ScreenEvents.OnSetErrorChecked(CheckError.Value);
        }

        private void TextEmployee_CFLClick(object sender, EventArgs e)
        {
            ScreenEvents.OnOpenEmployeeCFL();
        }

        private void TextWorkCenter_CFLClick(object sender, EventArgs e)
        {
            ScreenEvents.OnOpenWorkCenterCFL();
        }

        /// <summary>
        /// The chooser result is passed on unchanged, and ScreenEvents interprets both id and item.
        /// </summary>
        public void OnItemReceivedFromChooser(string id, object item)
        {
            ScreenEvents.OnItemSelectedByChooser(id, item);
        }

        #endregion

        #region IApproveScreen members

        public void ClearOperationField()
        {
            // Clearing sets Value to null, while the Fill methods write Text.
            TextOperation.Value = null;
        }

        public void FocusOnOperationField()
        {
            TextOperation.Focus();
        }

        public void FillOperation(Operation operation)
        {
            // For example, code "10", name "Cut" and document number 500 give the details "10 -
            // Cut - 500", attached to ScannedOperationID.
            TextOperation.Text = Utility.AddDetailsToText(operation.ScannedOperationID, operation.OperationCode + " - " + operation.OperationName + " - " + operation.ProductionOrderDocNum.ToString());
        }

        public void ClearEmployeeField()
        {
            TextEmployee.Value = null;
        }

        public void FocusOnEmployeeField()
        {
            TextEmployee.Focus();
        }

        public void FillEmployee(Employee employee)
        {
            TextEmployee.Text = Utility.AddDetailsToText(employee.EmpPDCId, L.NameFormatFormat(employee.FirstName, employee.LastName));
        }

        public void ClearWorkCenterField()
        {
            TextWorkCenter.Value = null;
        }

        public void FocusOnWorkCenterField()
        {
            TextWorkCenter.Focus();
        }

        public void FillWorkCenter(WorkCenter workCenter)
        {
            TextWorkCenter.Text = Utility.AddDetailsToText(workCenter.Code, workCenter.Name);
        }

        public void SetPDCBookingDataSource(List<PDCBooking> pdcBookings)
        {
            // Each booking in the list is changed in place, filling the UI* display strings before
            // DataSource is assigned so the rows show them. A null list throws here.
            foreach (var pdcBooking in pdcBookings)
            {
                pdcBooking.UIDateTime = Utility.ToUIString(pdcBooking.Date) + " " + Utility.ToUIString(pdcBooking.Time);
                pdcBooking.UIOperationInfo = Utility.AddDetailsToText(pdcBooking.ScannedOperationID, pdcBooking.OperationCode + " - " + pdcBooking.OperationName);
                pdcBooking.UIProductionOrderInfo = "#" + Utility.ToUIString(pdcBooking.ProductionOrderDocNum) + " " + Utility.AddDetailsToText(pdcBooking.ProductCode, pdcBooking.ProductName);
                // For example, 5 completed and 1 rejected give "5 / 1", with each number formatted
                // as a Quantity.
                pdcBooking.UIQuantity = Utility.ToUIString(pdcBooking.CompletedQuantity, Types.Quantity) + " / " + Utility.ToUIString(pdcBooking.RejectedQuantity, Types.Quantity);
                // Processed takes precedence over approved, and approved over rejected. A booking
                // flagged both accepted and rejected shows Approved, and Unapproved appears only
                // when no flag is set.
                pdcBooking.UIState = pdcBooking.Processed ? L.Processed : (pdcBooking.ApprovalAccepted ? L.Approved : (pdcBooking.ApprovalRejected ? L.Rejected : L.Unapproved));
                pdcBooking.UIEmployeeName = L.NameFormatFormat(pdcBooking.EmployeeNameFirst, pdcBooking.EmployeeNameLast);

                try
                {
                    // The translation key is the prefix followed by the code's name, so StartSetup
                    // looks up "PDCBookingCodeStartSetup".
                    pdcBooking.UIPDCBookingCode = ControlDefaults.GetTranslatedText("PDCBookingCode" + pdcBooking.PDCBookingCode.ToString());
                }
                catch
                {
                    // Any exception from the lookup leaves the code column blank and lets the loop
                    // continue with the next booking.
                    pdcBooking.UIPDCBookingCode =  "";
                }

            }

            DataBookings.DataSource = pdcBookings;
            // The first booking is focused, or nothing when the list is empty.
            DataBookings.FocusedItem = pdcBookings.Count > 0 ? pdcBookings[0] : null;
        }

        public void CloseScreen()
        {
            this.Close();
        }

        public void SetDateFromField(DateTime dateFrom)
        {
            TextDateFrom.Value = dateFrom;
        }

        public void SetDateToField(DateTime dateTo)
        {
            TextDateTo.Value = dateTo;
        }

        public void SetUnapprovedField(bool value)
        {
            CheckUnapproved.Value = value;
        }

        public void SetEmployeeFieldEditable(bool enabled)
        {
            TextEmployee.Enabled = enabled;
        }

        /// <summary>
        /// Only UIName is filled on each employee, and nothing is shown on screen here.
        /// </summary>
        public void SetEmployeeNames(List<Employee> employees)
        {
            foreach (var employee in employees)
            {
                employee.UIName = L.NameFormatFormat(employee.FirstName, employee.LastName);
            }
        }

        #endregion

        private void ButtonComplete_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnCompletePressed();
        }

        private void bxLabelledTextBox1_TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Unlike the other text fields, the raw Text is forwarded without
            // RemoveDetailsFromText.
            ScreenEvents.OnProductionOrderScanned(TextProductionOrder.Text);
        }
    }
}
