using System;
using System.Collections.Generic;
using System.Linq;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;
using BXPPSMobilePDCServices;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IQCOperationSelectionEvents: the in-house operation, its work center
	/// and the employee who booked it are chosen here, then checked on the QC results screen.
	/// </summary>
	public class QCOperationSelectionEvents : EventsBase, IQCOperationSelectionEvents
	{
		protected new IQCOperationSelectionScreen Screen
		{
			get { return (IQCOperationSelectionScreen)base.Screen; }
		}

		/// <summary>
		/// The selection is kept here and handed to AL only on OK, as QCMenuEvents does once every
		/// lookup succeeded.
		/// </summary>
		private Operation SelectedOperation { get; set; }
		private WorkCenter SelectedWorkCenter { get; set; }
		private Employee SelectedEmployee { get; set; }

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen</param>
		public QCOperationSelectionEvents(IQCOperationSelectionScreen screen)
			: base(screen)
		{
		}

		#region IQCOperationSelectionEvents implementation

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
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public override void OnTimeOut()
		{
			try
			{
				AL.QCTimeOut();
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
				Operation operation = null;
				// An empty id leaves the operation null, which clears the whole selection below.
				if (!string.IsNullOrEmpty(operationID))
				{
					using (PDCService proxy = new PDCService())
					{
						operation = proxy.Instance.GetOperationByIDQC(BLRequestCtx, operationID);
					}
					if (operation == null)
					{
						Screen.ClearOperationField();
						Screen.FocusOnOperationField();
						ShowErrorMessage("NoOperationFound", operationID);
					}
					else
						Screen.FillOperation(operation);
				}
				// The field is validated again after every fill, so the same operation keeps the
				// work center and employee chosen for it.
				if (operation != null && SelectedOperation != null && operation.Code == SelectedOperation.Code)
					return;
				// A different or missing operation resets the work center and employee, because
				// both were checked against the old operation.
				SelectedOperation = operation;
				SelectedWorkCenter = null;
				SelectedEmployee = null;
				Screen.FillWorkCenter(null);
				Screen.FillEmployee(null);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnWorkCenterCodeEntered(string workCenterCode)
		{
			try
			{
				if (string.IsNullOrEmpty(workCenterCode))
				{
					// Clearing the field drops the work center without a message.
					SelectedWorkCenter = null;
					return;
				}
				if (!CheckOperation())
					return;
				// Case-insensitive match among the work centers available for the operation's
				// Feature. The list is fetched from the service on every call.
				SelectedWorkCenter = GetAvailableWorkCenters().FirstOrDefault(w => string.Equals(w.Code, workCenterCode, StringComparison.OrdinalIgnoreCase));
				if (SelectedWorkCenter == null)
				{
					Screen.ClearWorkCenterField();
					Screen.FocusOnWorkCenterField();
					ShowErrorMessage("NoWorkCenterFoundForCodeOrWorkCenterCannotBeUsedForSelectedOperation", workCenterCode);
				}
				else
					Screen.FillWorkCenter(SelectedWorkCenter);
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
				if (CheckOperation())
					UI.NewSimpleChooserScreen(Screen, GetAvailableWorkCenters(), SelectedWorkCenter, SimpleChooserKind.WorkCenter, SimpleChooserKind.WorkCenter.ToString());
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnEmployeeIDEntered(string employeeID)
		{
			try
			{
				if (string.IsNullOrEmpty(employeeID))
				{
					SelectedEmployee = null;
					return;
				}
				if (!CheckOperation())
					return;
				using (PDCService proxy = new PDCService())
				{
					// Null unless the employee has booked on the selected operation.
					SelectedEmployee = proxy.Instance.GetEmployeeDetailsForOperation(BLRequestCtx, employeeID, SelectedOperation.Code);
				}
				if (SelectedEmployee == null)
				{
					Screen.ClearEmployeeField();
					Screen.FocusOnEmployeeField();
					ShowErrorMessage("NoEmployeeFoundForIDOrThisEmployeeHaveNotBookedOnThisOperationYet", employeeID);
				}
				else
					Screen.FillEmployee(SelectedEmployee);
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
				if (!CheckOperation())
					return;
				List<Employee> employees;
				using (PDCService proxy = new PDCService())
				{
					employees = proxy.Instance.GetAllPDCemployees(BLRequestCtx);
				}
				// The names are set on the screen before the chooser opens with the full employee
				// list; a pick is checked again when it comes back.
				Screen.SetEmployeeNames(employees);
				UI.NewSimpleChooserScreen(Screen, employees, SelectedEmployee, SimpleChooserKind.Employee, SimpleChooserKind.Employee.ToString());
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// A chosen item goes through the same checks as a typed code: the employee must have
		/// booked on the operation.
		/// </summary>
		public void OnItemSelectedByChooser(string id, object item)
		{
			// The id must be the kind's ToString, as passed when the chooser was opened; items of
			// any other type are ignored. The employee is looked up by UICode.
			if (id == SimpleChooserKind.WorkCenter.ToString() && item is WorkCenter)
				OnWorkCenterCodeEntered(((WorkCenter)item).Code);
			else if (id == SimpleChooserKind.Employee.ToString() && item is Employee)
				OnEmployeeIDEntered(((Employee)item).UICode);
		}

		public void OnOkPressed()
		{
			try
			{
				if (!CheckOperation())
					return;
				if (SelectedWorkCenter == null)
				{
					ShowErrorMessage("PleaseSelectAValidWorkCenterFirst");
					Screen.FocusOnWorkCenterField();
					return;
				}
				if (SelectedEmployee == null)
				{
					ShowErrorMessage("PleaseTypeAValidEmployeeIDFirst");
					Screen.FocusOnEmployeeField();
					return;
				}

				List<OperationParameter> parameters;
				using (PDCService proxy = new PDCService())
				{
					// The parameters are fetched before any AL state is set, so a failing call
					// leaves the previous QC selection in AL unchanged.
					parameters = proxy.Instance.QueryOperationParameters(BLRequestCtx, SelectedOperation.Code);
				}
				AL.QCSelectedOperation = SelectedOperation;
				AL.QCSelectedWorkCenter = SelectedWorkCenter;
				AL.QCSelectedEmployee = SelectedEmployee;
				// Marks the selection as in-house, telling the results screen to read the work
				// center and employee rather than the supplier and delivery.
				AL.QCIsInhouseMode = true;
				AL.QCOperationParameters = parameters;

				UI.NewQCResultsScreen();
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

		#endregion

		/// <summary>
		/// False, with the message, while no operation is selected.
		/// </summary>
		private bool CheckOperation()
		{
			if (SelectedOperation != null)
				return true;
			ShowErrorMessage("PleaseTypeAValidOperationIDFirst");
			Screen.FocusOnOperationField();
			return false;
		}

		private List<WorkCenter> GetAvailableWorkCenters()
		{
			using (PDCService proxy = new PDCService())
			{
				// Work centers are found by the operation's Feature, not by its code.
				return proxy.Instance.GetAvailableWorkCentersForOperation(BLRequestCtx, SelectedOperation.Feature);
			}
		}
	}
}
