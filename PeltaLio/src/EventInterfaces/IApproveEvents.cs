using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Approve screen reports to its logic.
	/// </summary>
	public interface IApproveEvents
	{
		/// <summary>
		/// OnLoad and OnActivate are separate notifications, and an implementation must not assume
		/// one implies the other.
		/// </summary>
		void OnLoad();
		void OnActivate();
		void OnUnload();
		void OnTimeOut();
		void OnOperationIDScanned(string operationID);
		void OnEmployeeIDScanned(string employeeID);
		void OnWorkCenterCodeScanned(string workCenterCode);
		/// <summary>
		/// The dates arrive as object rather than DateTime, so implementations must check the type
		/// they receive.
		/// </summary>
		void OnDateFromScanned(object dateFrom);
		void OnDateToScanned(object dateTo);
		void OnRefreshPDCBookings();
		void OnSelectedBookingChanged(PDCBooking pdcBooking);
		void OnModifyPressed();
		void OnCancelPressed();
		void OnSetApprovedChecked(bool value);
		void OnSetRejectedChecked(bool value);
		void OnSetProcessedChecked(bool value);
		void OnSetUnapprovedChecked(bool value);
		void OnDetailsPressed();
		void OnSetErrorChecked(bool value);
		void OnOpenEmployeeCFL();
		void OnOpenWorkCenterCFL();
		void OnItemSelectedByChooser(string id, object item);
		void OnCompletePressed();
		void OnProductionOrderScanned(string productionOrder);
	}
}
