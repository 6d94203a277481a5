using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Products Adv screen reports to its logic.
	/// </summary>
	public interface IProductsAdvEvents
	{
		void OnLoad();
		void OnUnload();
		void OnTimeOut();
		void OnTextProductScanned(string productCode);
		void OnFocusedProductChanged(PDCProduct product);
		void OnDonePressed();
		void OnCancelPressed();
		BinLocation GetBinLocationByCode(string binLocationCode);
		void OnBinLocationCFLClicked();
		void ShowMessageInvalidBinLocationScanned(string binLocationCode);
		void OnBinLocationScanned(BinLocation binLocation);
		bool OnBinLocationValidate(string binLocationCode);
		void OnSerialBatchPressed();
		/// <summary>
		/// Completed and rejected quantities arrive together, unlike the single quantity of the
		/// materials screen.
		/// </summary>
		void OnQuantityScanned(decimal completedQuantity, decimal rejectedQuantity);
		void OnBinLocationButtonPressed();
		/// <summary>
		/// The SSCC chooser and the SSCC lookup and scan calls mirror the bin-location ones above.
		/// </summary>
		void OnSSCCCFLClicked();
		SerialShippingContainer GetSSCCByCode(string sscc);
		void OnSSCCScanned(SerialShippingContainer sscc);
	}
}
