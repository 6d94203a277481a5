using System;
using PeltaLio.EventInterfaces;
using BXPPSMobilePDCData;
namespace PeltaLio.Events
{
	/// <summary>
	/// Keeps the filter state for the material bookings list and turns screen events into service
	/// queries; every handler routes exceptions to UI.HandleException so none reaches the screen.
	/// </summary>
	public class MaterialBookingsEvents : EventsBase, IMaterialBookingsEvents
	{
		private Operation m_ScannedOperation;
		private Operation ScannedOperation
		{
			get { return m_ScannedOperation; }
			set { m_ScannedOperation = value; }
		}
		protected new Screens.IMaterialBookingsScreen Screen { get { return (Screens.IMaterialBookingsScreen)base.Screen; } }
		public MaterialBookingsEvents(Screens.IMaterialBookingsScreen screen)
			: base(screen)
		{
			// Registers this screen on AL so other code can reach it; OnUnload clears it again.
			AL.MaterialBookingsScreen = screen;
		}
		public override void OnLoad()
		{
			try
			{
				// Resets every filter to its default: today only, unapproved bookings only, no
				// operation or employee.
				Screen.ClearOperationField();
				Screen.ClearEmployeeField();
				Screen.SetDateFromField(DateTime.Today);
				Screen.SetDateToField(DateTime.Today);
				ScannedOperation = null;
				ScannedEmployee = null;
				DateFrom = DateTime.Today;
				DateTo = DateTime.Today;
				Approved = false;
				Rejected = false;
				// The unapproved flag starts true and the screen checkbox is set to match, so the
				// first query returns today's unapproved bookings.
				Unapproved = true;
				Processed = false;
				Screen.SetUnapprovedField(true);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}
		public void OnActivate()
		{
			try
			{
				// Staff who cannot approve jobs are locked to their own bookings: the employee
				// field is made read-only and the filter is pinned to the logged-in employee
				// before the first refresh.
				if (!AL.Employee.CanApproveJobs)
				{
					Screen.SetEmployeeFieldEditable(false);
					ScannedEmployee = AL.Employee;
					Screen.FillEmployee(AL.Employee);
				}
				this.OnRefreshMaterialBookings();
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
				AL.MaterialBookingsScreen = null;
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}
		public void OnOperationIDScanned(string operationID)
		{
			try
			{
				// An empty ID clears the operation filter without a service call and leaves the
				// field as it is.
				if (string.IsNullOrEmpty(operationID))
				{
					ScannedOperation = null;
					return;
				}
				using (PDCService service = new PDCService())
				{
					ScannedOperation = service.Instance.GetOperationByID(BLRequestCtx, operationID);
					// On an unknown ID the field is cleared and refocused so the user can scan
					// again; the filter stays null, so it no longer narrows the query.
					if (ScannedOperation == null)
					{
						Screen.ClearOperationField();
						Screen.FocusOnOperationField();
						ShowErrorMessage("NoOperationFound", operationID);
					}
					else
					{
						Screen.FillOperation(ScannedOperation);
					}
				}
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}
		private Employee m_ScannedEmployee;
		private Employee ScannedEmployee
		{
			get { return m_ScannedEmployee; }
			set { m_ScannedEmployee = value; }
		}
		public void OnEmployeeIDScanned(string employeeID)
		{
			try
			{
				// An empty ID drops the employee filter, which the query then sends as employee
				// number 0.
				if (string.IsNullOrEmpty(employeeID))
				{
					ScannedEmployee = null;
					return;
				}
				using (PDCService service = new PDCService())
				{
					ScannedEmployee = service.Instance.GetEmployeeDetails(BLRequestCtx, employeeID);
					if (ScannedEmployee == null)
					{
						Screen.ClearEmployeeField();
						Screen.FocusOnEmployeeField();
						ShowErrorMessage("NoEmployeeFoundForID", employeeID);
					}
					else
					{
						Screen.FillEmployee(ScannedEmployee);
					}
				}
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}
		public void OnDateFromScanned(object dateFrom)
		{
			try
			{
				// A cleared date becomes AL.NULL_DATE rather than null, because the query takes a
				// DateTime.
				if (dateFrom == null)
					DateFrom = AL.NULL_DATE;
				else
					DateFrom = (DateTime) dateFrom;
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
				if (dateTo == null)
					DateTo = AL.NULL_DATE;
				else
					DateTo = (DateTime)dateTo;
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}
		private DateTime m_DateFrom;
		private DateTime DateFrom
		{
			get { return m_DateFrom; }
			set { m_DateFrom = value; }
		}
		private DateTime m_DateTo;
		private DateTime DateTo
		{
			get { return m_DateTo; }
			set { m_DateTo = value; }
		}
		private System.Collections.Generic.List<MaterialBooking> m_MaterialBookings;
		private System.Collections.Generic.List<MaterialBooking> MaterialBookings
		{
			get { return m_MaterialBookings; }
			set { m_MaterialBookings = value; }
		}
		/// <summary>
		/// A missing operation is sent as a null code and a missing employee as number 0; dates and
		/// the four status flags are passed as they stand.
		/// </summary>
		public void OnRefreshMaterialBookings()
		{
			try
			{
				using (PDCService service = new PDCService())
				{
					MaterialBookings = 	service.Instance.QueryMaterialBookingsByManyParameters(this.BLRequestCtx, 
						ScannedOperation == null ? (string) null : ScannedOperation.Code,
						ScannedEmployee == null ? 0 : ScannedEmployee.EmpNumber,
						DateFrom,
						DateTo,
						Unapproved,
						Approved,
						Rejected,
						Processed);
				}
				// The grid is bound to the same list kept in MaterialBookings.
				Screen.SetMaterialBookingDataSource(MaterialBookings);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}
		public void OnSelectedBookingChanged(MaterialBooking materialBooking)
		{
			try
			{
				SelectedMaterialBooking = materialBooking;
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}
		private MaterialBooking m_SelectedMaterialBooking;
		private MaterialBooking SelectedMaterialBooking
		{
			get { return m_SelectedMaterialBooking; }
			set { m_SelectedMaterialBooking = value; }
		}
		public void OnModifyPressed()
		{
			try
			{
				if (SelectedMaterialBooking != null)
				{
					// Bookings flagged not modifiable are refused before the booking mode or
					// current booking on AL is changed.
					if (!SelectedMaterialBooking.IsModifiable)
					{
						ShowErrorMessage("SelectedPDCBookingIsNotModifiable", new object[0]);
						return;
					}

					// The mode is set before the booking is loaded and the stop job screen is
					// opened, so that screen opens in modify mode.
					AL.CurrentPDCBookingBookingMode = BookingMode.Modify;
					using (PDCService service = new PDCService())
					{
						AL.CurrentPDCBooking = service.Instance.GetPDCBookingByCode(this.BLRequestCtx, SelectedMaterialBooking.BookingKey);
					}
					UI.NewStopJobScreen();
				}
				else
				{
					ShowErrorMessage("YouShouldPickAPDCBookingFirst", new object[0]);
				}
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

		private bool m_Unapproved;
		private bool Unapproved
		{
			get { return m_Unapproved; }
			set { m_Unapproved = value; }
		}
		private bool m_Approved;
		private bool Approved
		{
			get { return m_Approved; }
			set { m_Approved = value; }
		}
		private bool m_Rejected;
		private bool Rejected
		{
			get { return m_Rejected; }
			set { m_Rejected = value; }
		}
		private bool m_Processed;
		private bool Processed
		{
			get { return m_Processed; }
			set { m_Processed = value; }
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

		public void OnOpenEmployeeCFL()
		{
			try
			{
				System.Collections.Generic.List<Employee> employees = GetAllPDCemployees();
				// The chooser gets the same employee list that is handed to the screen, with the
				// current employee passed as the preselected item.
				Screen.SetEmployeeNames(employees);
				UI.NewSimpleChooserScreen(
					Screen, 
					employees,
					ScannedEmployee,
					SimpleChooserKind.Employee,
					SimpleChooserKind.Employee.ToString());
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		System.Collections.Generic.List<Employee> GetAllPDCemployees()
		{
			using (PDCService service = new PDCService())
			{
				return service.Instance.GetAllPDCemployees(this.BLRequestCtx);
			}
		}

		public void OnItemSelectedByChooser(string id, object item)
		{
			try
			{
				// An item that is not an Employee sets the filter and the field to null.
				ScannedEmployee = item as Employee;
				Screen.FillEmployee(item as Employee);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnDetailsPressed()
		{
			try
			{
				if (SelectedMaterialBooking != null)
				{
					AL.CurrentPDCBookingBookingMode = BookingMode.View;
					using (PDCService service = new PDCService())
					{
						AL.CurrentPDCBooking = service.Instance.GetPDCBookingByCode(
							this.BLRequestCtx, 
							SelectedMaterialBooking.BookingKey);
					}
					// A booking with no completed or rejected quantity and no by-products or
					// materials opens in the job confirmation screen; any booked quantity or item
					// opens it in the stop job screen instead.
					if (AL.CurrentPDCBooking.CompletedQuantity == 0 &&
						AL.CurrentPDCBooking.RejectedQuantity == 0 &&
						(AL.CurrentPDCBooking.ByProducts == null || AL.CurrentPDCBooking.ByProducts.Count == 0) &&
						(AL.CurrentPDCBooking.Materials == null || AL.CurrentPDCBooking.Materials.Count == 0))
					{
						UI.NewJobConfirmationScreen();
					}
					else
					{
						UI.NewStopJobScreen();
					}
				}
				else
				{
					ShowErrorMessage("YouShouldPickAPDCBookingFirst", new object[0]);
				}
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}
	}
}
