using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Material Batch Number Picker Adv screen reports to its logic.
	/// </summary>
	public interface IMaterialBatchNumberPickerAdvEvents
	{
		/// <summary>
		/// The implementation answers false when the check throws, so an exception rejects the bin.
		/// </summary>
		void OnLoad();
		void OnUnload();
		void OnTimeOut();
		void OnBatchNumberScanned(string batchNumber, decimal quantity, string binLocationCode);
		void OnSelectBatchNumber(SerialBatchItem item);
		void OnCancelPressed();
		void OnProcessSelectedNumbers();
		void OnUpdateQuantity(decimal quantity);
		void OnSplitPressed();
		void OnDeletePressed();
		void OnBinLocationCFLClicked();
		bool OnBinLocationValidate(string binLocationCode);
		/// <summary>
		/// The implementation returns an empty BinLocation rather than null when the lookup throws.
		/// </summary>
		BinLocation GetBinLocationByCode(string binLocationCode);
		/// <summary>
		/// Acts only when the bin of the selected row changes; a quantity alone goes through
		/// OnUpdateQuantity.
		/// </summary>
		void OnFieldValueChanged(string binLocationCode, decimal quantity);
	}
}
