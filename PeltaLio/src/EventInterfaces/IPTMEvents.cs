using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the PTM screen reports to its logic.
	/// </summary>
	public interface IPTMEvents
	{
		void OnLoad();
		void OnActivate();
		void OnUnload();
		void OnTimeOut();
		void OnEmployeeNameScanned(string employeeID);
		void OnLoginPressed();
		void OnLogoutPressed();
		void OnCancelPressed();
		void OnReasonScanned(string reasonCode);
		void OnReasonCFLPressed();
		void OnResonSelectedByChooser(Reason reason);
		void OnLogPressed();
	}
}
