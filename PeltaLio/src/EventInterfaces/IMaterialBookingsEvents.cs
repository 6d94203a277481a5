namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// Events the material bookings screen raises to its logic; MaterialBookingsEvents implements
	/// all of them.
	/// </summary>
	public interface IMaterialBookingsEvents
	{
		void OnActivate();
		void OnLoad();
		void OnCancelPressed();
		void OnDateFromScanned(object dateFrom);
		void OnDateToScanned(object dateTo);
		void OnDetailsPressed();
		void OnEmployeeIDScanned(string employeeID);
		void OnRefreshMaterialBookings();
		void OnModifyPressed();
		void OnSelectedBookingChanged(BXPPSMobilePDCData.MaterialBooking materialBooking);
		void OnOperationIDScanned(string operationID);
		void OnSetApprovedChecked(bool value);
		void OnSetRejectedChecked(bool value);
		void OnSetProcessedChecked(bool value);
		void OnSetUnapprovedChecked(bool value);
		void OnUnload();
		/// <summary>
		/// Opens the employee chooser list; the selected employee comes back through
		/// OnItemSelectedByChooser.
		/// </summary>
		void OnOpenEmployeeCFL();
		void OnItemSelectedByChooser(string id, object item);
		void OnTimeOut();
	}
}
