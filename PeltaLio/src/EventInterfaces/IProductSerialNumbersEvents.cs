using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Product Serial Numbers screen reports to its logic.
	/// </summary>
	public interface IProductSerialNumbersEvents
	{
		void OnLoad();
		void OnUnload();
		void OnTimeOut();
		void OnSerialNumberScanned(string serialNumber);
		void OnDonePressed();
		void OnDeletePressed();
		void OnSelectedSerialNumberChanged(PDCSerialBatch item);
		void OnCancelPressed();
		void OnRejectPressed();
	}
}
