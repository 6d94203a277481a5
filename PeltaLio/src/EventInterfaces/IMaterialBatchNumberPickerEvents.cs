using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Material Batch Number Picker screen reports to its logic.
	/// </summary>
	public interface IMaterialBatchNumberPickerEvents
	{
		void OnLoad();
		void OnUnload();
		void OnTimeOut();
		void OnBatchNumberScanned(string batchNumber);
		void OnSelectBatchNumber(SerialBatchItem item);
		void OnCancelPressed();
		void OnProcessSelectedNumbers();
		void OnAddQuantity(decimal quantity);
		void OnUpdateQuantity(decimal quantity);
	}
}
