using System;
using System.Collections.Generic;
using System.Linq;
using AppLogicBaseInterfaces;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IJobConfirmationEvents. A new booking (start, stop, partial) is
	/// finished and, after the last selected operation, sent with the others; a booking opened from
	/// the approve list is stored when modified, approved or rejected.
	/// </summary>
	public class JobConfirmationEvents : EventsBase, IJobConfirmationEvents
	{
		protected new IJobConfirmationScreen Screen
		{
			get { return (IJobConfirmationScreen)base.Screen; }
		}

		public JobConfirmationEvents(IJobConfirmationScreen screen)
			: base(screen)
		{
		}

		private bool IsOpenedFromList
		{
			get { return AL.CurrentPDCBookingBookingMode == BookingMode.View || AL.CurrentPDCBookingBookingMode == BookingMode.Modify; }
		}

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();

				PDCBooking booking = AL.CurrentPDCBooking;
				List<PDCProduct> products = (booking.ByProducts ?? new List<PDCProduct>()).ToList();
				if (booking.MainProduct != null)
					products.Insert(0, booking.MainProduct);
				int serialNumbers = products.Where(p => p.IsSerial && p.SerialBatchNumbers != null).Sum(p => p.SerialBatchNumbers.Count);
				int batchNumbers = products.Where(p => p.IsBatch && p.SerialBatchNumbers != null).Sum(p => p.SerialBatchNumbers.Count);
				int byProducts = (booking.ByProducts ?? new List<PDCProduct>()).Count(p => p.CompletedQuantity != 0 || p.RejectedQuantity != 0);
				int materials = (booking.Materials ?? new List<PDCMaterial>()).Count(m => m.Quantity != 0);
				Screen.SetInformationTextBoxes(booking, booking.CompletedQuantity, booking.RejectedQuantity, serialNumbers, batchNumbers, byProducts, materials, booking.IsJobCompleted);
				Screen.SetCaption(UI.TranslateText("JobConfirmation"));
				Screen.ScreenState = AL.GetScreenStateForCurrentPDCbooking();

				bool canJudge = IsOpenedFromList && AL.Employee.CanApproveJobs && !booking.Processed;
				Screen.SetApproveButtonVisible(canJudge);
				Screen.SetRejectButtonVisible(canJudge);
				if (AL.CurrentPDCBookingBookingMode == BookingMode.View)
				{
					Screen.SetDoneButtonText(UI.TranslateText("Close"));
					Screen.DisableControlsInViewMode();
				}
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public override void OnUnload()
		{
			base.OnUnload();
		}

		public override void OnTimeOut()
		{
			base.OnTimeOut();
		}

		public void OnDonePressed()
		{
			try
			{
				PDCBooking booking = AL.CurrentPDCBooking;
				switch (AL.CurrentPDCBookingBookingMode)
				{
					case BookingMode.View:
						BackToList();
						break;
					case BookingMode.Modify:
						using (PDCService svc = new PDCService())
							svc.Instance.ModifyPDCBooking(BLRequestCtx, booking);
						ShowInformationMessage("PDCBookingHasBeenModified", booking.Code);
						BackToList();
						break;
					default:
						AL.FinishPDCBooking();
						AL.CreatedPDCBookings.Add(booking);
						// A finished setup offers to start the job right away; the answer goes to
						// OnStartJobPart.
						if (booking.PDCBookingCode == PDCPostingCodes.CompletedSetup && !AL.IsSimpleJobMode)
						{
							UI.NewMessageBoxScreen(Screen, MessageType.Question, UI.TranslateText("YouHaveJustFinishedSetup", booking.WorkCenterCode) + ". " + UI.TranslateText("StartJobConfirmation"),
								"OK", "Cancel", null, null);
							return;
						}
						Complete();
						break;
				}
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// OK (button 1) on the question after a setup adds a booking that starts the job on the same
		/// work center when the setup ends; AppLogic leaves such bookings out of the duration factors.
		/// </summary>
		public void OnStartJobPart(int button)
		{
			try
			{
				if (button == 1)
				{
					PDCBooking setup = AL.CurrentPDCBooking;
					AL.RunningJobsPostingDateTime = setup.Date + setup.Time;
					AL.CurrentPDCBookingPostingCode = PDCPostingCodes.StartJob;
					PDCBooking job = AL.CreateNewPDCBooking(AL.RunningJobsSelectedOperations[0], setup.WorkCenterCode, 0, 0, null, false);
					AL.CreatedPDCBookings.Add(job);
					if (AL.AutoStartJobBookings == null)
						AL.AutoStartJobBookings = new List<PDCBooking>();
					AL.AutoStartJobBookings.Add(job);
				}
				Complete();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Selected operations are confirmed one after another on the stop job screen; after the last
		/// one every booking made is sent.
		/// </summary>
		private void Complete()
		{
			if (AL.CurrentPDCBookingBookingMode != BookingMode.Start && AL.RunningJobsSelectedOperations.Count > 1)
			{
				AL.RunningJobsSelectedOperations.RemoveAt(0);
				UI.GoBackToScreen(AL.StopJobScreen);
				return;
			}

			AL.ProcessCreatedBookings();
			ShowInformationMessage("PDCBookingSuccessfullyCreated");
			bool isReportCompletion = AL.CurrentBookingIsReportCompletion;
			AL.CreatedPDCBookings = new List<PDCBooking>();
			AL.AutoStartJobBookings = null;
			AL.CurrentBookingIsReportCompletion = false;
			AL.ResetCoWorkerList();

			if (AL.Configuration.PDCLogoutAfterBooking || AL.IsSimpleJobMode)
				UI.GoBackToScreen(AL.LoginScreen);
			else if (isReportCompletion)
				UI.GoBackToScreen(AL.ApproveScreen);
			else if (AL.RunningJobsScreen != null)
				UI.GoBackToScreen(AL.RunningJobsScreen);
			else
				UI.NewRunningJobsScreen();
		}

		/// <summary>
		/// Back to the list the booking was opened from.
		/// </summary>
		private void BackToList()
		{
			UI.GoBackToScreen(AL.ApproveScreen != null ? (IMScreenServices)AL.ApproveScreen : AL.MaterialBookingsScreen);
		}

		public void OnApprovePressed()
		{
			try
			{
				PDCBooking booking = AL.CurrentPDCBooking;
				using (PDCService svc = new PDCService())
				{
					// A modified booking is stored before it is approved.
					if (AL.CurrentPDCBookingBookingMode == BookingMode.Modify)
						svc.Instance.ModifyPDCBooking(BLRequestCtx, booking);
					svc.Instance.ApprovePDCBooking(BLRequestCtx, booking.Code);
				}
				ShowInformationMessage("PDCBookingHasBeenApproved", booking.Code);
				BackToList();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnRejectPressed()
		{
			try
			{
				PDCBooking booking = AL.CurrentPDCBooking;
				using (PDCService svc = new PDCService())
					svc.Instance.RejectPDCBooking(BLRequestCtx, booking.Code);
				ShowInformationMessage("PDCBookingHasBeenRejected", booking.Code);
				BackToList();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnCancelPressed()
		{
			try
			{
				Screen.CloseScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}
	}
}
