using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the By Products screen reports to its logic.
	/// </summary>
	public interface IByProductsEvents
	{
		void OnLoad();
		void OnUnload();
		void OnTimeOut();
		void OnTextProductScanned(string productCode);
		void OnUpdateSelectedItem(decimal quantity, BinLocation binLocation);
		void OnAddSelectedItem(decimal quantity, BinLocation binLocation);
		/// <summary>
		/// Unlike the On members, this method and OnBinLocationValidate return a value to the
		/// screen.
		/// </summary>
		BinLocation GetBinLocationByCode(string binLocationCode);
		void OnFocusedProductChanged(PDCProduct product);
		void OnDonePressed();
		void OnCancelPressed();
		void OnBinLocationCFLClicked();
		bool OnBinLocationValidate(string binLocationCode);
	}
}
