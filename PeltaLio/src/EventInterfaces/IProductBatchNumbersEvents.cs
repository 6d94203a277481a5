using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Product Batch Numbers screen reports to its logic.
	/// </summary>
	public interface IProductBatchNumbersEvents
	{
		void OnLoad();
		void OnUnload();
		void OnTimeOut();
		void OnBatchNumberScanned(string batchNumber, bool isRejected);
		void OnAddPressed(decimal quantity);
		void OnUpdatePressed(decimal quantity);
		void OnSetSelectedItem(PDCSerialBatch item);
		void OnDonePressed();
		void OnCancelPressed();
		void OnDeletePressed();
	}
}
