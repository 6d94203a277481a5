using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Product Bin Location Picker Adv screen offers its events.
	/// </summary>
	public interface IProductBinLocationPickerAdvScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent
	{
		/// <summary>
		/// These quantities are int while SetQuantityField takes a decimal, so a fractional amount
		/// has to be made whole before it is passed here.
		/// </summary>
		void UpdateQuantityFields(int selectedQuantity, int totalQuantity, string uom);
		void CloseScreen();
		void DisableControlsInViewMode();
		void SetListDataSource(List<PDCBinLocation> binLocations);
		void SetInformationTextBoxes(PDCProduct currentProduct, PDCBooking pdcBooking);
		void SetUoMText(string mainProductUoM);
		void SetBinLocation(string binLocation);
		/// <summary>
		/// The bin location is set as text but read back as a BinLocation object.
		/// </summary>
		BinLocation GetBinLocation();
		void SetQuantityField(decimal quantity);
		void SelectBinLocation(PDCBinLocation item);
		void ClearBinLocationField();
		void RemoveBinLocationItem(PDCBinLocation item);
		void AddBinLocationItem(PDCBinLocation newPDCBinLocation);
	}
}
