using System;
using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Approve screen offers its events.
	/// </summary>
	public interface IApproveScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent
	{
		/// <summary>
		/// Operation, employee and work center each have a clear, focus and fill method. A failed
		/// lookup clears and focuses the field; a found one fills it.
		/// </summary>
		void ClearOperationField();
		void FocusOnOperationField();
		void FillOperation(Operation operation);
		void ClearEmployeeField();
		void FocusOnEmployeeField();
		void FillEmployee(Employee employee);
		void ClearWorkCenterField();
		void FocusOnWorkCenterField();
		void FillWorkCenter(WorkCenter workCenter);
		void SetPDCBookingDataSource(List<PDCBooking> pdcBookings);
		void CloseScreen();
		void SetDateFromField(DateTime dateFrom);
		void SetDateToField(DateTime dateTo);
		void SetUnapprovedField(bool value);
		/// <summary>
		/// Lets the employee field be locked, so the employee cannot be changed.
		/// </summary>
		void SetEmployeeFieldEditable(bool enabled);
		void SetEmployeeNames(List<Employee> employees);
	}
}
