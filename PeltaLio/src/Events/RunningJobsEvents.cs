using System;
using System.Collections.Generic;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IRunningJobsEvents. The employee's running operations are listed
	/// afresh on every activation; the ones chosen (by scan or tap) go one after another through the
	/// stop job screen, Stop completing them and Partial booking a part and breaking them.
	/// </summary>
	public class RunningJobsEvents : EventsBase, IRunningJobsEvents
	{
		public const string MSGBXID_StartNewOperation_Admin = "RJ_Admin";

		protected new IRunningJobsScreen Screen
		{
			get { return (IRunningJobsScreen)base.Screen; }
		}

		public RunningJobsEvents(IRunningJobsScreen screen)
			: base(screen)
		{
			AL.RunningJobsScreen = screen;
		}

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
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
				AL.RunningJobsScreen = null;
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Also runs when a screen opened from here (start job, stop job, confirmation, approve)
		/// closes, so the list always shows what the server has now and nothing is selected.
		/// </summary>
		public void OnActivate()
		{
			try
			{
				using (PDCService svc = new PDCService())
					AL.RunningJobsOperations = svc.Instance.GetActivePendingOperations(BLRequestCtx, AL.Employee.EmpNumber);
				AL.RunningJobsSelectedOperations = new List<Operation>();
				Screen.SetStartJobButtonEnabled(CanStartAnotherOperation());
				Screen.ClearOperation();
				// With a single running operation the screen selects it through OnOperationIDScanned.
				Screen.SetListDataSource(AL.RunningJobsOperations);
				Screen.FocusOnOperation();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// The limit StartJobEvents enforces: a MaximumParallelOperations below 1 sets none.
		/// </summary>
		private bool CanStartAnotherOperation()
		{
			return !(AL.RunningJobsOperations.Count >= AL.Employee.MaximumParallelOperations && AL.Employee.MaximumParallelOperations >= 1);
		}

		public void OnLogout()
		{
			try
			{
				AL.ResetCoWorkerList();
				AL.Logout();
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

		public void OnStartButtonClicked()
		{
			try
			{
				AL.StartJobScreenComesFromRunningJobs = true;
				UI.NewStartJobScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// A running operation's ID selects it; any other ID of an existing operation starts it on the
		/// start job screen, while the employee may start another one.
		/// </summary>
		public void OnOperationIDScanned(string operationID)
		{
			try
			{
				if (string.IsNullOrEmpty(operationID))
					return;

				int index = AL.RunningJobsOperations.FindIndex(o => string.Equals(o.ScannedOperationID, operationID, StringComparison.OrdinalIgnoreCase));
				if (index >= 0)
				{
					// Selecting raises the list's SelectedChanged; OnOperationSelected then adds the
					// operation, so a scan never deselects.
					if (!AL.RunningJobsSelectedOperations.Contains(AL.RunningJobsOperations[index]))
						Screen.SelectOperation(true, index, AL.RunningJobsOperations[index].ScannedOperationID);
				}
				else
				{
					Operation operation;
					using (PDCService svc = new PDCService())
						operation = svc.Instance.GetOperationByID(BLRequestCtx, operationID);
					if (operation == null || !CanStartAnotherOperation())
						ShowErrorMessage("OperationNotFoundOrYouCannotStartAnotherOperation");
					else
					{
						AL.StartJobScreenComesFromRunningJobs = true;
						UI.NewStartJobScreen(operationID);
					}
				}
				Screen.ClearOperation();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// The list reports each change of a row's selection, so the operation is added or removed.
		/// </summary>
		public void OnOperationSelected(string scannedOperationID)
		{
			try
			{
				Operation selected = AL.RunningJobsSelectedOperations.FirstOrDefault(o => o.ScannedOperationID == scannedOperationID);
				if (selected != null)
					AL.RunningJobsSelectedOperations.Remove(selected);
				else
				{
					Operation operation = AL.RunningJobsOperations.FirstOrDefault(o => o.ScannedOperationID == scannedOperationID);
					if (operation != null)
						AL.RunningJobsSelectedOperations.Add(operation);
				}
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnStopSelectedJobs()
		{
			try
			{
				StopSelectedJobs(BookingMode.Stop);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// The Partial button: the stop job screen books a part of the quantity and breaks the job, or
		/// with Done And Stay keeps it running.
		/// </summary>
		public void OnBreakSelectedJobs()
		{
			try
			{
				StopSelectedJobs(BookingMode.Partial);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		private void StopSelectedJobs(BookingMode bookingMode)
		{
			if (AL.RunningJobsSelectedOperations.Count == 0)
			{
				ShowErrorMessage("PleaseSelectAnOperationFirst");
				Screen.FocusOnOperation();
				return;
			}
			AL.CurrentPDCBookingBookingMode = bookingMode;
			AL.RunningJobsPostingDateTime = AL.ServerTime;
			AL.CreatedPDCBookings = new List<PDCBooking>();
			AL.AutoStartJobBookings = null;
			AL.CurrentBookingIsReportCompletion = false;
			AL.IsPartialBookAndStay = false;
			UI.NewStopJobScreen();
		}

		public void OnApprovePressed()
		{
			try
			{
				Response response = null;
				using (PDCService svc = new PDCService())
				{
					// Query kind 3, as on the start job screen: may this employee administer bookings?
					response = svc.Instance.StartNewOperationUserQuery(BLRequestCtx, 3, AL.Employee.EmpNumber, (string)null, false, UI.GetTerminalID());
				}

				if (response.Result)
					UI.NewApproveScreen();
				else if (!string.IsNullOrEmpty(response.Warning))
					UI.NewMessageBoxScreen(Screen, MessageType.Warning, response.Warning, "OK", "Cancel", null, MSGBXID_StartNewOperation_Admin);
				else
					UI.ShowErrorMessage(response.Error);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnMessageBoxAnsweredOKForUserQueryWarning(string messageBoxId)
		{
			try
			{
				if (messageBoxId == MSGBXID_StartNewOperation_Admin)
					UI.NewApproveScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}
	}
}
