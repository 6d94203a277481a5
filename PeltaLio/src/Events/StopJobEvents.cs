using System;
using System.Collections.Generic;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IStopJobEvents. In Stop and Partial mode the screen books the first of
	/// the selected running operations (AL.RunningJobsSelectedOperations); in Modify and View mode
	/// it shows AL.CurrentPDCBooking. Either way Done goes on through the product and material
	/// screens to the job confirmation.
	/// </summary>
	public class StopJobEvents : EventsBase, IStopJobEvents
	{
		public const string MSGBXID_StopOperation = "SJ_Stop";

		/// <summary>
		/// The running operation shown; after a book-and-stay booking AppLogic puts the operation
		/// read again from the server in its place, and after a confirmation the next selected one.
		/// </summary>
		private Operation myShownOperation;

		/// <summary>
		/// The booking Done asked for, made when the user query's warning is answered with OK.
		/// </summary>
		private Action myPendingBooking;

		/// <summary>
		/// Simple job mode: the setup bookings (Setup, Logoff) start job built before the job's Login.
		/// </summary>
		private List<PDCBooking> mySetupBookings = new List<PDCBooking>();

		protected new IStopJobScreen Screen
		{
			get { return (IStopJobScreen)base.Screen; }
		}

		public StopJobEvents(IStopJobScreen screen)
			: base(screen)
		{
			AL.StopJobScreen = screen;
		}

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();

				if (AL.CurrentPDCBookingBookingMode == BookingMode.Modify || AL.CurrentPDCBookingBookingMode == BookingMode.View)
				{
					ShowBooking(AL.CurrentPDCBooking);
					return;
				}

				Operation operation = AL.RunningJobsSelectedOperations[0];
				bool isPartial = AL.CurrentPDCBookingBookingMode == BookingMode.Partial;
				ShowOperation(operation);
				// Book-and-stay belongs to partial bookings of one operation: it sends at once all
				// bookings made so far, while those of several selected operations go together.
				if (!isPartial || AL.RunningJobsSelectedOperations.Count > 1)
					Screen.HideBookAndStay();
				// Only simple job mode books a duration given by hand; otherwise it runs from the
				// last booking to now.
				Screen.SetControlsPropertiesInSimpleJobMode(AL.IsSimpleJobMode);
				if (AL.IsSimpleJobMode)
				{
					// Start job built the setup bookings when the operation plans a setup; the box
					// shows it, and they are sent only while it stays ticked.
					mySetupBookings = AL.CreatedPDCBookings.Where(b => b.PDCBookingCode != PDCPostingCodes.Login).ToList();
					Screen.SetSetupValue(operation.SetupTimeInSeconds > 0);
				}
				Screen.SetBinLocationEditable(!AL.IsPMXManagedWarehouse && AL.GetAllBinLocations().Count > 0);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public override void OnUnload()
		{
			try
			{
				base.OnUnload();
				AL.StopJobScreen = null;
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Back here with another operation first in the selection, the screen shows that one.
		/// </summary>
		public void OnActivate()
		{
			try
			{
				if (myShownOperation != null && AL.RunningJobsSelectedOperations.Count > 0 && AL.RunningJobsSelectedOperations[0] != myShownOperation)
					ShowOperation(AL.RunningJobsSelectedOperations[0]);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public override void OnTimeOut()
		{
			base.OnTimeOut();
		}

		private static bool IsSetup(PDCPostingCodes postingCode)
		{
			return postingCode == PDCPostingCodes.StartSetup || postingCode == PDCPostingCodes.PartialSetup || postingCode == PDCPostingCodes.ResumeSetup;
		}

		/// <summary>
		/// A running operation is a setup when its last booking is one; simple job mode always
		/// completes the job part.
		/// </summary>
		private bool IsSetup(Operation operation)
		{
			return !AL.IsSimpleJobMode && IsSetup(operation.LastPDCBookingCode);
		}

		private void ShowOperation(Operation operation)
		{
			myShownOperation = operation;
			AL.IsPMXManagedWarehouse = operation.IsPMXManagedWarehouse;
			bool isSetup = IsSetup(operation);
			if (AL.IsSimpleJobMode)
				Screen.SetCaption("SimpleJobCompletion");
			else if (AL.CurrentPDCBookingBookingMode == BookingMode.Partial)
				Screen.SetCaption(isSetup ? "PartialSetup" : "PartialJob");
			else
				Screen.SetCaption(isSetup ? "CompleteSetup" : "CompleteJob");
			Screen.SetProductionOrderText(operation.ProductionOrderDocNum.ToString(), operation.MainProductCode, operation.MainProductName);
			Screen.SetOperationText(operation.ScannedOperationID, operation.OperationCode, operation.OperationName);
			ShowStart(operation);
			Screen.SetValues(0, 0);
			Screen.SetCommentsText("");
			Screen.SetCompletedValue(false);
			// Only stopping a job can report the whole operation finished.
			Screen.SetIsCompletedEditable(AL.CurrentPDCBookingBookingMode == BookingMode.Stop && !isSetup);
			using (PDCService svc = new PDCService())
			{
				PDCProduct mainProduct = svc.Instance.GetProductsForOperation(BLRequestCtx, operation.Code, operation.LastPDCBookingWorkCenter, PDCPostingCodes.None, 0, 0)
					.FirstOrDefault(p => p.IsMainProduct || p.IsUnfinishedProduct);
				Screen.SetUoMText(mainProduct == null ? null : mainProduct.InventoryUoM);
			}
		}

		/// <summary>
		/// The job runs from the operation's last booking (for a reported completion, from the
		/// chosen start booking).
		/// </summary>
		private void ShowStart(Operation operation)
		{
			DateTime start = operation.LastPDCBookingDate.Date + operation.LastPDCBookingTime;
			Screen.SetStartDatetimeText(operation.LastPDCBookingDate, operation.LastPDCBookingTime);
			Screen.SetTotalMinutesValue(Math.Max(0, (int)(AL.ServerTime - start).TotalMinutes));
		}

		private void ShowBooking(PDCBooking booking)
		{
			bool isView = AL.CurrentPDCBookingBookingMode == BookingMode.View;
			Screen.SetCaption(isView ? "View" : "Modify");
			Screen.SetProductionOrderText(booking.ProductionOrderDocNum.ToString(), booking.ProductCode, booking.ProductName);
			Screen.SetOperationText(booking.ScannedOperationID, booking.OperationCode, booking.OperationName);
			Screen.SetStartDatetimeText(booking.Date, booking.Time);
			Screen.SetTotalMinutesValue((int)(booking.PersonDuration / 60));
			Screen.SetValues(booking.CompletedQuantity, booking.RejectedQuantity);
			Screen.SetCommentsText(booking.Comment);
			Screen.SetCompletedValue(booking.IsJobCompleted);
			Screen.SetUoMText(booking.MainProduct == null ? null : booking.MainProduct.InventoryUoM);
			AL.IsPMXManagedWarehouse = booking.IsPmxManagedWarehouse;
			AL.SelectedBinLocation = null;
			if (!string.IsNullOrEmpty(booking.BinLocationName))
				Screen.SetBinLocationValue(AL.GetBinLocationByCode(booking.BinLocationName));
			Screen.HideBookAndStay();
			Screen.SetControlsPropertiesInSimpleJobMode(false);
			Screen.SetDurationEditable(!isView);
			Screen.SetBinLocationEditable(!isView && !AL.IsPMXManagedWarehouse);
			if (isView)
				Screen.DisableControlsInViewMode();
		}

		public void OnCancelPressed()
		{
			try
			{
				if (AL.CurrentPDCBookingBookingMode == BookingMode.View)
					Screen.CloseScreen();
				else
					// No box id: the screen hands every answer to OnCancelAnswered.
					UI.NewMessageBoxScreen(Screen, MessageType.Question, "ThisWillCancelAllOfYourWork", "OK", "Cancel", null, null);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// OK (button 1) drops the bookings made so far for the selected operations and leaves.
		/// </summary>
		public void OnCancelAnswered(int button)
		{
			try
			{
				if (button != 1)
					return;
				AL.CreatedPDCBookings = new List<PDCBooking>();
				AL.AutoStartJobBookings = null;
				AL.CurrentBookingIsReportCompletion = false;
				AL.IsPartialBookAndStay = false;
				AL.SelectedBinLocation = null;
				Screen.CloseScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnDoneClick(decimal quantity, decimal rejectedQuantity, bool isBookAndStay, int minutes, string binLocation, string comments, bool isCompleted)
		{
			try
			{
				if (quantity < 0)
				{
					ShowErrorMessage("QuantityMustBeNonNegative");
					return;
				}
				if (rejectedQuantity < 0)
				{
					ShowErrorMessage("RejectedQuantityMustBeNonNegative");
					return;
				}
				if (minutes < 0)
				{
					ShowErrorMessage("JobMinutesMustBeNonNegative");
					return;
				}
				if (!OnBinLocationValidate(binLocation))
					return;

				// Also cleared for a booking opened from a list, which is never sent from here.
				AL.IsPartialBookAndStay = isBookAndStay;
				switch (AL.CurrentPDCBookingBookingMode)
				{
					case BookingMode.View:
						AL.PerformPDCBookingForCurrentProduct();
						break;
					case BookingMode.Modify:
						PDCBooking booking = AL.CurrentPDCBooking;
						booking.CompletedQuantity = quantity;
						booking.RejectedQuantity = rejectedQuantity;
						// As for a new booking, the main product takes the quantities; its serial or
						// batch numbers are then checked against them.
						if (booking.MainProduct != null)
						{
							booking.MainProduct.CompletedQuantity = quantity;
							booking.MainProduct.RejectedQuantity = rejectedQuantity;
						}
						// The screen shows whole minutes, so the seconds stay unless the minutes
						// were changed.
						if (minutes != (int)(booking.PersonDuration / 60))
							booking.PersonDuration = minutes * 60;
						booking.Comment = comments;
						booking.IsJobCompleted = isCompleted;
						booking.BinLocation = AL.SelectedBinLocation == null ? 0 : AL.SelectedBinLocation.InternalNumber;
						booking.BinLocationName = AL.SelectedBinLocation == null ? null : AL.SelectedBinLocation.BinLocationCode;
						// The confirmation stores the change.
						AL.PerformPDCBookingForCurrentProduct();
						break;
					default:
						Operation operation = AL.RunningJobsSelectedOperations[0];
						// Book-and-stay books a part of the open quantity and comes back for the rest.
						if (isBookAndStay && (quantity + rejectedQuantity <= 0 || quantity + rejectedQuantity > operation.OpenQuantity))
						{
							ShowErrorMessage("QuantityMustBeNonNegativeAndNotGreaterThanAvailableQuantity", operation.OpenQuantity.ToString("N", AL.QuantityFormatInfo));
							return;
						}
						Response response = null;
						using (PDCService svc = new PDCService())
						{
							// Query kind 2 asks the server about stopping the operation.
							response = svc.Instance.StartNewOperationUserQuery(BLRequestCtx, 2, AL.CurrentBookingIsReportCompletion ? AL.ReportCompletionEmployee : AL.Employee.EmpNumber,
								operation.Code, IsSetup(operation), UI.GetTerminalID());
						}
						if (!string.IsNullOrEmpty(response.Error))
						{
							ShowErrorMessage("PDCBookingValidationFailed", response.Error);
							return;
						}
						myPendingBooking = () => Book(operation, quantity, rejectedQuantity, isBookAndStay, comments, isCompleted);
						if (response.Result)
							myPendingBooking();
						else
							UI.NewMessageBoxScreen(Screen, MessageType.Warning, response.Warning, "OK", "Cancel", null, MSGBXID_StopOperation);
						break;
				}
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Stop completes the job or setup. Partial books a part: with Done And Stay the job goes on
		/// running, with Done it is broken off.
		/// </summary>
		private void Book(Operation operation, decimal quantity, decimal rejectedQuantity, bool isBookAndStay, string comments, bool isCompleted)
		{
			bool isSetup = IsSetup(operation);
			if (AL.CurrentPDCBookingBookingMode == BookingMode.Stop)
				AL.CurrentPDCBookingPostingCode = isSetup ? PDCPostingCodes.CompletedSetup : PDCPostingCodes.CompletedJob;
			else if (isBookAndStay)
				AL.CurrentPDCBookingPostingCode = isSetup ? PDCPostingCodes.PartialSetup : PDCPostingCodes.PartialJob;
			else
				AL.CurrentPDCBookingPostingCode = isSetup ? PDCPostingCodes.BreakSetup : PDCPostingCodes.BreakJob;
			AL.CurrentPDCBooking = AL.CreateNewPDCBooking(operation, operation.LastPDCBookingWorkCenter, quantity, rejectedQuantity, comments, isCompleted);
			AL.PerformPDCBookingForCurrentProduct();
			// A book-and-stay booking sent at once may come straight back to this screen.
			if (AL.StopJobScreen == Screen)
				OnActivate();
		}

		public void OnOKansweredForWarningResultedUserQuery(string messageBoxId)
		{
			try
			{
				if (messageBoxId == MSGBXID_StopOperation && myPendingBooking != null)
					myPendingBooking();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// An empty code clears the bin; a known one becomes AL.SelectedBinLocation, which the new
		/// booking takes.
		/// </summary>
		public bool OnBinLocationValidate(string binLocationCode)
		{
			try
			{
				if (string.IsNullOrEmpty(binLocationCode))
				{
					AL.SelectedBinLocation = null;
					return true;
				}
				BinLocation binLocation = AL.GetAllBinLocations().FirstOrDefault(b => b.BinLocationCode == binLocationCode);
				if (binLocation == null)
				{
					ShowErrorMessage("BinLocationDoesNotExist", binLocationCode);
					return false;
				}
				AL.SelectedBinLocation = binLocation;
				return true;
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
				return false;
			}
		}

		/// <summary>
		/// Simple job mode: the setup bookings start job built are sent only when the setup is
		/// included. The job started the given seconds (or, with none, the quantity's job time)
		/// before now, an included setup its planned time before that. The bookings start job built
		/// and the operation's start are moved there; with neither seconds nor quantity they stay.
		/// </summary>
		public void CalculateJobStartDate(bool isSetupIncluded, decimal seconds, decimal quantity)
		{
			try
			{
				if (!AL.IsSimpleJobMode)
					return;
				AL.IsSimpleJobSetupIncluded = isSetupIncluded;
				if (mySetupBookings.Count > 0)
				{
					AL.CreatedPDCBookings.RemoveAll(mySetupBookings.Contains);
					if (isSetupIncluded)
						AL.CreatedPDCBookings.InsertRange(0, mySetupBookings);
				}
				if (seconds <= 0 && quantity <= 0)
					return;
				Operation operation = AL.RunningJobsSelectedOperations[0];
				decimal jobSeconds = seconds > 0 ? seconds : quantity * operation.JobTimeInSeconds;
				DateTime jobStart = AL.ServerTime.AddSeconds(-(double)jobSeconds);
				DateTime setupStart = jobStart.AddSeconds(-operation.SetupTimeInSeconds);
				foreach (PDCBooking booking in AL.CreatedPDCBookings)
				{
					DateTime at = booking.PDCBookingCode == PDCPostingCodes.Setup ? setupStart : jobStart;
					booking.Date = at.Date;
					booking.Time = at - at.Date;
				}
				operation.LastPDCBookingDate = jobStart.Date;
				operation.LastPDCBookingTime = jobStart - jobStart.Date;
				Screen.SetStartDatetimeText(operation.LastPDCBookingDate, operation.LastPDCBookingTime);
				Screen.SetTotalMinutesValue((int)(jobSeconds / 60));
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnBinLocationCFLClicked()
		{
			try
			{
				UI.NewSimpleChooserScreen(Screen, AL.GetAllBinLocations(), AL.SelectedBinLocation, SimpleChooserKind.BinLocation, SimpleChooserKind.BinLocation.ToString());
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Nothing depends on the completed box before Done.
		/// </summary>
		public void OnCompletedChanged(bool isCompleted)
		{
		}
	}
}
