using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the WCT Item screen reports to its logic.
	/// </summary>
	public interface IWCTItemEvents
	{
		void OnLoad();
		void OnActivate();
		void OnUnload();
		void OnTimeOut();
		void OnWorkCenterCodeScanned(string workCenterCode);
		void OnDonePressed(WCTTicketType entryType, string comment);
		void OnCancelPressed();
		void OnOpenWorkCenterCFL();
		void OnItemSelectedByChooser(string id, object item);
	}
}
