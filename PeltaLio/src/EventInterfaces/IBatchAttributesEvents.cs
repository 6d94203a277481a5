using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Batch Attributes screen reports to its logic.
	/// </summary>
	public interface IBatchAttributesEvents
	{
		void OnLoad();
		void OnUnload();
		void OnDonePressed();
		void OnCancelPressed();
		void OnSetValuePressed();
		void OnSetSelectedItem(BatchAttribute selectedItem);
	}
}
