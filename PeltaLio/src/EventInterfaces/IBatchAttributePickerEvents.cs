using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Batch Attribute Picker screen reports to its logic.
	/// </summary>
	public interface IBatchAttributePickerEvents
	{
		void OnLoad();
		void OnUnload();
		void OnCancelPressed();
		void OnSetPressed();
		void OnSetSelectedItem(BatchAttributeValidValue selectedItem);
	}
}
