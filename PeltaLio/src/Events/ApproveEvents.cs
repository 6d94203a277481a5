using System;
using System.Collections.Generic;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IApproveEvents: keeps the filters of the PDC booking list and opens the
	/// chosen booking to view (and approve or reject), to modify, or to report its job complete.
	/// </summary>
	public class ApproveEvents : EventsBase, IApproveEvents
	{
		private Operation ScannedOperation { get; set; }
		private Employee ScannedEmployee { get; set; }
		private WorkCenter ScannedWorkCenter { get; set; }
		private string ProductionOrder { get; set; }
		private DateTime DateFrom { get; set; }
		private DateTime DateTo { get; set; }
		private bool Unapproved { get; set; }
		private bool Approved { get; set; }
		private bool Rejected { get; set; }
		private bool Processed { get; set; }
		private bool Error { get; set; }
		private PDCBooking SelectedPDCBooking { get; set; }

		protected new IApproveScreen Screen
		{
			get { return (IApproveScreen)base.Screen; }
		}

		public ApproveEvents(IApproveScreen screen)
			: base(screen)
		{
			// AL keeps this screen until OnUnload sets it back to null.
			AL.ApproveScreen = screen;
		}

		/// <summary>
		/// The filters start as today's unapproved bookings of anyone.
		/// </summary>
		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
				Screen.ClearOperationField();
				Screen.ClearEmployeeField();
				Screen.ClearWorkCenterField();
				Screen.SetDateFromField(DateTime.Today);
				Screen.SetDateToField(DateTime.Today);
				// The query reads these properties, not the screen fields, so both must be reset
				// together.
				ScannedOperation = null;
				ScannedEmployee = null;
				ScannedWorkCenter = null;
				ProductionOrder = null;
				DateFrom = DateTime.Today;
				DateTo = DateTime.Today;
				Unapproved = true;
				Approved = false;
				Rejected = false;
				Processed = false;
				Error = false;
				Screen.SetUnapprovedField(true);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// An employee who may not approve sees only his own bookings. The list is read again on
		/// every return to the screen.
		/// </summary>
		public void OnActivate()
		{
			try
			{
				// A non-approver's employee filter is fixed to himself and cannot be edited.
				if (!AL.Employee.CanApproveJobs)
				{
					Screen.SetEmployeeFieldEditable(false);
					ScannedEmployee = AL.Employee;
					Screen.FillEmployee(AL.Employee);
				}
				OnRefreshPDCBookings();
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
				AL.ApproveScreen = null;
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

		public void OnOperationIDScanned(string operationID)
		{
			try
			{
				// An empty scan clears the filter without a lookup.
				if (string.IsNullOrEmpty(operationID))
				{
					ScannedOperation = null;
					return;
				}
				using (PDCService svc = new PDCService())
					ScannedOperation = svc.Instance.GetOperationByID(BLRequestCtx, operationID);
				// A failed lookup leaves the filter null, so the next refresh ignores the
				// operation instead of keeping the previous one.
				if (ScannedOperation == null)
				{
					Screen.ClearOperationField();
					Screen.FocusOnOperationField();
					ShowErrorMessage("NoOperationFound", operationID);
				}
				else
					Screen.FillOperation(ScannedOperation);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnEmployeeIDScanned(string employeeID)
		{
			try
			{
				if (string.IsNullOrEmpty(employeeID))
				{
					ScannedEmployee = null;
					return;
				}
				using (PDCService svc = new PDCService())
					ScannedEmployee = svc.Instance.GetEmployeeDetails(BLRequestCtx, employeeID);
				// As with operations, an unknown employee clears the filter.
				if (ScannedEmployee == null)
				{
					Screen.ClearEmployeeField();
					Screen.FocusOnEmployeeField();
					ShowErrorMessage("NoEmployeeFoundForID", employeeID);
				}
				else
					Screen.FillEmployee(ScannedEmployee);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnWorkCenterCodeScanned(string workCenterCode)
		{
			try
			{
				if (string.IsNullOrEmpty(workCenterCode))
				{
					ScannedWorkCenter = null;
					return;
				}
				using (PDCService svc = new PDCService())
					ScannedWorkCenter = svc.Instance.GetWorkCenterByWorkCenterCode(BLRequestCtx, workCenterCode);
				// As with operations, an unknown work center clears the filter.
				if (ScannedWorkCenter == null)
				{
					Screen.ClearWorkCenterField();
					Screen.FocusOnWorkCenterField();
					ShowErrorMessage("NoWorkCenterFoundForCode", workCenterCode);
				}
				else
					Screen.FillWorkCenter(ScannedWorkCenter);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// The production order's number; nothing looks it up, an unknown one just matches nothing.
		/// </summary>
		public void OnProductionOrderScanned(string productionOrder)
		{
			// Spaces around the scanned number are dropped before it is used as a filter.
			ProductionOrder = string.IsNullOrEmpty(productionOrder) ? null : productionOrder.Trim();
		}

		/// <summary>
		/// A cleared date is AL.NULL_DATE, which the query takes as no limit.
		/// </summary>
		public void OnDateFromScanned(object dateFrom)
		{
			try
			{
				// A non-null value must be a boxed DateTime. Otherwise the cast throws and the
				// previous date stays.
				DateFrom = dateFrom == null ? AL.NULL_DATE : (DateTime)dateFrom;
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnDateToScanned(object dateTo)
		{
			try
			{
				DateTo = dateTo == null ? AL.NULL_DATE : (DateTime)dateTo;
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnSetApprovedChecked(bool value)
		{
			Approved = value;
		}

		public void OnSetRejectedChecked(bool value)
		{
			Rejected = value;
		}

		public void OnSetProcessedChecked(bool value)
		{
			Processed = value;
		}

		public void OnSetUnapprovedChecked(bool value)
		{
			Unapproved = value;
		}

		public void OnSetErrorChecked(bool value)
		{
			Error = value;
		}

		public void OnRefreshPDCBookings()
		{
			try
			{
				List<PDCBooking> pdcBookings;
				using (PDCService svc = new PDCService())
				{
					// An unset filter is passed as null, or as 0 for the employee number.
					pdcBookings = svc.Instance.QueryPDCBookingsByManyParameters(BLRequestCtx,
						ScannedOperation == null ? null : ScannedOperation.Code,
						ScannedEmployee == null ? 0 : ScannedEmployee.EmpNumber,
						ScannedWorkCenter == null ? null : ScannedWorkCenter.Code,
						ProductionOrder,
						DateFrom,
						DateTo,
						Unapproved,
						Approved,
						Rejected,
						Processed,
						Error);
				}
				Screen.SetPDCBookingDataSource(pdcBookings);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnSelectedBookingChanged(PDCBooking pdcBooking)
		{
			SelectedPDCBooking = pdcBooking;
		}

		public void OnModifyPressed()
		{
			try
			{
				if (SelectedPDCBooking == null)
				{
					ShowErrorMessage("YouShouldPickAPDCBookingFirst");
					return;
				}
				// A processed booking is refused before anything is read or the mode is changed.
				if (SelectedPDCBooking.Processed)
				{
					ShowErrorMessage("SelectedPDCBookingIsNotModifiable");
					return;
				}
				AL.CurrentPDCBookingBookingMode = BookingMode.Modify;
				// The full booking is read again by its code; the list row is not passed on.
				using (PDCService svc = new PDCService())
					AL.CurrentPDCBooking = svc.Instance.GetPDCBookingByCode(BLRequestCtx, SelectedPDCBooking.Code);
				UI.NewStopJobScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// A booking without quantities, nor by-products or materials with one, goes straight to the
		/// confirmation.
		/// </summary>
		public void OnDetailsPressed()
		{
			try
			{
				if (SelectedPDCBooking == null)
				{
					ShowErrorMessage("YouShouldPickAPDCBookingFirst");
					return;
				}
				AL.CurrentPDCBookingBookingMode = BookingMode.View;
				using (PDCService svc = new PDCService())
					AL.CurrentPDCBooking = svc.Instance.GetPDCBookingByCode(BLRequestCtx, SelectedPDCBooking.Code);
				PDCBooking booking = AL.CurrentPDCBooking;
				// Null by-product or material lists count as empty. For example, 0 completed, 0
				// rejected and all materials at 0 opens the confirmation.
				if (booking.CompletedQuantity == 0 && booking.RejectedQuantity == 0
					&& (booking.ByProducts == null || !booking.ByProducts.Any(p => p.CompletedQuantity != 0 || p.RejectedQuantity != 0)) && (booking.Materials == null || !booking.Materials.Any(m => m.Quantity != 0)))
					UI.NewJobConfirmationScreen();
				else
					UI.NewStopJobScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnOpenEmployeeCFL()
		{
			try
			{
				List<Employee> employees = AL.GetAllPDCemployees();
				Screen.SetEmployeeNames(employees);
				UI.NewSimpleChooserScreen(Screen, employees, ScannedEmployee, SimpleChooserKind.Employee, SimpleChooserKind.Employee.ToString());
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnOpenWorkCenterCFL()
		{
			try
			{
				List<WorkCenter> workCenters;
				using (PDCService svc = new PDCService())
					workCenters = svc.Instance.QueryAllWorkCenters(BLRequestCtx);
				UI.NewSimpleChooserScreen(Screen, workCenters, ScannedWorkCenter, SimpleChooserKind.WorkCenter, SimpleChooserKind.WorkCenter.ToString());
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnItemSelectedByChooser(string id, object item)
		{
			try
			{
				// The chooser id is ignored; the item's type decides the filter, and items of
				// other types are dropped.
				if (item is Employee)
				{
					ScannedEmployee = (Employee)item;
					Screen.FillEmployee(ScannedEmployee);
				}
				else if (item is WorkCenter)
				{
					ScannedWorkCenter = (WorkCenter)item;
					Screen.FillWorkCenter(ScannedWorkCenter);
				}
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Reports the job of a start booking still running complete, on behalf of its employee: the
		/// stop job screen books it from the start booking's time.
		/// </summary>
		public void OnCompletePressed()
		{
			try
			{
				if (SelectedPDCBooking == null)
				{
					ShowErrorMessage("YouShouldPickAPDCBookingFirst");
					return;
				}
				PDCBooking start = SelectedPDCBooking;
				Operation operation = null;
				// Only start-job and start-setup bookings qualify. The operation must still be
				// pending for that employee at the same work center.
				if (start.PDCBookingCode == PDCPostingCodes.StartJob || start.PDCBookingCode == PDCPostingCodes.StartSetup)
				{
					using (PDCService svc = new PDCService())
						operation = svc.Instance.GetActivePendingOperations(BLRequestCtx, start.EmployeeID)
							.FirstOrDefault(o => o.Code == start.ProductionOrderOperationID && o.LastPDCBookingWorkCenter == start.WorkCenterCode);
				}
				// Any other kind of booking, or a start no longer pending, gets this same message.
				if (operation == null)
				{
					ShowErrorMessage("YouShouldPickAStartJobBooking");
					return;
				}
				// The start booking's date, time and code replace the operation's last booking, so
				// the stop screen times the job from this start.
				operation.LastPDCBookingDate = start.Date;
				operation.LastPDCBookingTime = start.Time;
				operation.LastPDCBookingCode = start.PDCBookingCode;
				// Resets the state of the stop run so that nothing from an earlier run carries
				// into this completion.
				AL.CurrentBookingIsReportCompletion = true;
				AL.ReportCompletionEmployee = start.EmployeeID;
				AL.ReportCompletionBooking = start;
				AL.RunningJobsSelectedOperations = new List<Operation>() { operation };
				AL.CurrentPDCBookingBookingMode = BookingMode.Stop;
				// The posting time comes from the server clock, not the device.
				AL.RunningJobsPostingDateTime = AL.ServerTime;
				AL.CreatedPDCBookings = new List<PDCBooking>();
				AL.AutoStartJobBookings = null;
				AL.IsPartialBookAndStay = false;
				UI.NewStopJobScreen();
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
