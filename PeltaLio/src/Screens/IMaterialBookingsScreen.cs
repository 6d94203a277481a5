using System;
namespace PeltaLio.Screens
{
	/// <summary>
	/// Controls the material bookings screen offers its logic; it also inherits IChooserParent so
	/// it can host the employee chooser.
	/// </summary>
	public interface IMaterialBookingsScreen : Screens.IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent
	{
		void ClearOperationField();
		void FocusOnOperationField();
		void FillOperation(BXPPSMobilePDCData.Operation operation);
		void ClearEmployeeField();
		void FocusOnEmployeeField();
		void FillEmployee(BXPPSMobilePDCData.Employee employee);
		void SetMaterialBookingDataSource(System.Collections.Generic.List<BXPPSMobilePDCData.MaterialBooking> materialBookings);
		void CloseScreen();
		void SetDateFromField(DateTime dateFrom);
		void SetDateToField(DateTime dateTo);
		void SetUnapprovedField(bool value);
		/// <summary>
		/// Passing false makes the employee field read-only, as is done for users who cannot
		/// approve jobs.
		/// </summary>
		void SetEmployeeFieldEditable(bool enabled);
		/// <summary>
		/// Takes the full employee list so the screen has it while the chooser is open.
		/// </summary>
		void SetEmployeeNames(System.Collections.Generic.List<BXPPSMobilePDCData.Employee> employees);
	}
}
