using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Product Bin Location Picker Adv screen reports to its logic.
	/// </summary>
	public interface IProductBinLocationPickerAdvEvents
	{
		void OnLoad();
		void OnUnload();
		void OnTimeOut();
		void OnProcessSelectedBinLocations();
		void OnDeletePressed();
		void OnSelectBinLocation(PDCBinLocation item);
		void OnBinLocationCFLClicked();
		void OnBinLocationScanned(string binLocationCode, decimal quantity);
		BinLocation GetBinLocationByCode(string binLocationCode);
		bool OnBinLocationValidate(string binLocationCode);
		void OnQuantityChanged(decimal quantity);
	}
}
