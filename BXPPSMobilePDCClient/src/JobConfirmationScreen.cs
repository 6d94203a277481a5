/*
 * Shows a production booking for confirmation and passes every user action to an events object
 * fetched from AppLogic in the constructor. The screen keeps no logic of its own. Load, unload,
 * timeout and button clicks go to ScreenEvents, and the events side drives the screen back through
 * setters such as SetInformationTextBoxes, SetCaption and CloseScreen. InitializeComponent runs
 * first, so the controls already exist when the events object is created with this screen.
 */
using System;
using System.Windows.Forms;

using BXMobileClientFramework.UI;
using BXMobileClientFramework.Controls;

using PeltaLio;
using PeltaLio.Screens;
using PeltaLio.EventInterfaces;

using BXPPSMobilePDCData;
using VelviVan;
using BXMobileClientFramework.Utilities;

namespace BXPPSMobilePDCClient.Screens
{
	public partial class JobConfirmationScreen : ScreenBase, IJobConfirmationScreen
	{
		private IJobConfirmationEvents ScreenEvents { get; set; }

		/// <summary>
		/// Construtor
		/// </summary>
		public JobConfirmationScreen()
		{
			//
			// This call is required by the Windows Forms Designer.
			//
			InitializeComponent();

			// The screen passes itself here so the events object can call back through
			// IJobConfirmationScreen.
			ScreenEvents = AppLogic.Me.GetJobConfirmationEvents(this);
		}

		#region My Base Class implementation
		public override void OnScreenLoad()
		{
			ScreenEvents.OnLoad();
		}

		public override void OnScreenUnload()
		{
			ScreenEvents.OnUnload();
		}

		public override void SetupCustomEvents()
		{
			base.SetupCustomEvents();

			// Registers one extra custom event named from UserQueryPrefix, after the base class
			// has added its own events.
			myCustomEvents.Add(UserQueryPrefix + "_OnBookingCreated");
		}

		public override void OnScreenDeactivate()
		{			
		}

		public override void OnTimeOut()
		{
			ScreenEvents.OnTimeOut();
		}

		private void ButtonDone_Click(object sender, System.EventArgs e)
		{
			ScreenEvents.OnDonePressed();
		}

		private void ButtonReject_Click(object sender, System.EventArgs e)
		{
			ScreenEvents.OnRejectPressed();
		}

		private void ButtonCancel_Click(object sender, System.EventArgs e)
		{
			ScreenEvents.OnCancelPressed();
		}
		#endregion


		#region IJobConfirmationScreen Implementation
		public void CloseScreen()
		{
			base.Close();
		}

		public void SetCaption(string captionID)
		{
			this.Caption = captionID;
		}

		public void SetDoneButtonText(string captionID)
		{
			ButtonDone.Text = captionID;
		}
			
		public void SetRejectButtonVisible(bool visible)
		{
			ButtonReject.Visible = visible;
		}

		/// <summary>
		/// Only the pressed button index is passed on; messageBoxId is not used.
		/// </summary>
		public void SetMessageBoxAnswer(int button, string messageBoxId)
		{
			ScreenEvents.OnStartJobPart(button);
		}

		public void DisableControlsInViewMode()
		{
			// do nothing
		}
		#endregion

		#region My Event Handlers
		private void ButtonApprove_Click(object sender, System.EventArgs e)
		{
			ScreenEvents.OnApprovePressed();
		}

		public void SetApproveButtonVisible(bool visible)
		{
			ButtonApprove.Visible = visible;
		}

		public void SetInformationTextBoxes(PDCBooking pdcBooking, decimal completedQuantity, decimal rejectedQuantity, 
			int serialNumbersCount, int batchNumbersCount, int byProductsCount, int materialsCount, bool completionReported)
		{
			// A code of "B12" shows "#B12". A null or empty code shows "#" followed by L.NoData.
			TextBooking.Text = "#" + (String.IsNullOrEmpty(pdcBooking.Code) ? L.NoData : pdcBooking.Code);
			
			// The order number gets a "#" prefix, followed by product code and name merged by
			// Utility.AddDetailsToText.
			TextProductionOrder.Value = "#" + Utility.ToUIString(pdcBooking.ProductionOrderDocNum) + " " 
					+ Utility.AddDetailsToText(pdcBooking.ProductCode, pdcBooking.ProductName);
			
			// The operation code and name are joined with " - " before being added to the scanned
			// operation ID.
			TextOperation.Value = Utility.AddDetailsToText(pdcBooking.ScannedOperationID, pdcBooking.OperationCode + " - " + pdcBooking.OperationName);
			
			TextSummary.Text = L.ConfirmationSummaryFormat(
					Utility.ToUIString(completedQuantity, Types.Quantity, UoMAlignment.Left, null),
					Utility.ToUIString(rejectedQuantity, Types.Quantity, UoMAlignment.Left, null));
					
			TextSerialBarch.Text = L.ConfirmationSerialBatchFormat(
					Utility.ToUIString(serialNumbersCount),
					Utility.ToUIString(batchNumbersCount));
					
			TextMaterials.Text = L.ConfirmationMaterialsFormat(
					Utility.ToUIString(materialsCount));

			TextByProducts.Text = L.ConfirmationByProductsFormat(
					Utility.ToUIString(byProductsCount));

			TextError.Text = pdcBooking.InventoryProcessError;

            // Nothing here clears the completion line when the flag is false, so an earlier yellow
            // background and text remain if this method is called again.
            if (completionReported)
            {
                TextJobCompletion.SetInnerTexBoxBackgroundColor(System.Drawing.Color.Yellow);
                TextJobCompletion.Text = L.OperationWillBeReportedFinished;
            }
		}

        private void TextBooking_Load(object sender, EventArgs e)
        {

        }
		#endregion
	}
}
