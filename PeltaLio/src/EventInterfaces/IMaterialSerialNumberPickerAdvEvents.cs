using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Material Serial Number Picker Adv screen reports to its logic.
	/// </summary>
	public interface IMaterialSerialNumberPickerAdvEvents
	{
		void OnLoad();
		void OnUnload();
		void OnTimeOut();
		void OnSerialNumberScanned(string serialNumber);
		void OnProcessSelectedNumbers();
		void OnDeletePressed();
		void OnSelectSerialNumber(SerialBatchItem item);
	}
}
