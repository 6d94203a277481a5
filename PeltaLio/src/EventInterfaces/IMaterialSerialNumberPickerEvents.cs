using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Material Serial Number Picker screen reports to its logic.
	/// </summary>
	public interface IMaterialSerialNumberPickerEvents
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
