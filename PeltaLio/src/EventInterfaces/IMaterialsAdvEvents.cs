using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Materials Adv screen reports to its logic.
	/// </summary>
	public interface IMaterialsAdvEvents
	{
		void OnLoad();
		void OnActivate();
		void OnUnload();
		void OnTimeOut();
		/// <summary>
		/// Quantity and bin arrive as separate scan events here, unlike IMaterialsEvents, where
		/// they come together.
		/// </summary>
		void OnTextItemScanned(string itemCode);
		void OnFocusedMaterialChanged(PDCMaterial material);
		void OnCancelPressed();
		void OnSerialBatchPressed();
		void OnDonePressed();
		BinLocation GetBinLocationByCode(string binLocationCode);
		void OnBinLocationCFLClicked();
		bool OnBinLocationValidate(string binLocationCode);
		/// <summary>
		/// One quantity only; the products screen takes completed and rejected quantities apart.
		/// </summary>
		void OnQuantityScanned(decimal quantity);
		/// <summary>
		/// Shows the message without changing the bin.
		/// </summary>
		void ShowMessageInvalidBinLocationScanned(string binLocationCode);
		void OnBinLocationScanned(BinLocation binLocation);
		void OnBinLocationButtonPressed();
	}
}
