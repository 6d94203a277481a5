using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the WCJ List screen reports to its logic.
	/// </summary>
	public interface IWCJListEvents
	{
		void OnLoad();
		void OnActivate();
		void OnUnload();
		void OnSelectedItemChanged(WCJItem item);
		void OnBackPressed();
		void OnNewPressed();
		void OnModifyPressed();
		void OnClosePressed();
	}
}
