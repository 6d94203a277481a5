using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the By Products screen offers its events.
	/// </summary>
	public interface IByProductsScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent
	{
		void SelectProduct(PDCProduct product);
		void ClearProductCodeField();
		void FocusOnProductCodeField();
		void ClearQuantityField();
		void FocusOnQuantityfield();
		void UpdateProductsOnScreen();
		void AddProductToPDCBooking(PDCProduct newProduct);
		void SetProductCodeField(string itemCode);
		void CloseScreen();
		void DisableControlsInViewMode();
		void RefreshByProductQuantity(PDCProduct prod);
		void SetListDataSource(List<PDCProduct> dataSource);
		void SetInformationTextBoxes(PDCBooking pdcBooking);
		void SetBinLocationEditable(bool isEditable);
		/// <summary>
		/// The bin location is set as a code string but read back as a BinLocation object.
		/// </summary>
		void SetBinLocation(string binLocation);
		BinLocation GetBinLocation();
		void SetUoMText(string uom);
		/// <summary>
		/// Gives back the list the screen currently shows, including products added through
		/// AddProductToPDCBooking.
		/// </summary>
		List<PDCProduct> GetListDataSource();
	}
}
