using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the WCJ Item screen reports to its logic.
	/// </summary>
	public interface IWCJItemEvents
	{
		void OnLoad();
		void OnActivate();
		void OnUnload();
		void OnTimeOut();
		void OnWorkCenterCodeScanned(string workCenterCode);
		void OnDonePressed(WCJReason reason, WCJReason entryType, string comment);
		void OnCancelPressed();
		void OnOpenWorkCenterCFL();
		void OnItemSelectedByChooser(string id, object item);
	}
}
