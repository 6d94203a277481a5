using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the WCT List screen reports to its logic.
	/// </summary>
	public interface IWCTListEvents
	{
		void OnLoad();
		void OnActivate();
		void OnUnload();
		void OnSelectedItemChanged(WCTItem item);
		void OnBackPressed();
		void OnNewPressed();
		void OnModifyPressed();
		void OnClosePressed();
	}
}
