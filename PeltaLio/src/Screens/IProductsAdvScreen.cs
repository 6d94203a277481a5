using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Products Adv screen offers its events.
	/// </summary>
	public interface IProductsAdvScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent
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
		/// <summary>
		/// The list comes together with a default bin location; GetListDataSource reads the list
		/// back.
		/// </summary>
		void SetListDataSource(List<PDCProduct> dataSource, BinLocation defaultBinLocation);
		void SetInformationTextBoxes(PDCBooking pdcBooking);
		void SetBinLocationEditable(bool isEditable);
		void SetBinLocation(string binLocation);
		BinLocation GetBinLocation();
		void SetUoMText(string uom);
		/// <summary>
		/// The quantity is decimal here, while the bin location picker and serial number screens
		/// show int quantities.
		/// </summary>
		void SetQuantityField(decimal quantity);
		List<PDCProduct> GetListDataSource();
		void ShowOrHidePmxFields(bool show);
		/// <summary>
		/// The SSCC is set as text but read back as a SerialShippingContainer, in the same way as
		/// the bin location.
		/// </summary>
		SerialShippingContainer GetSSCC();
		void SetSSCC(string sscc);
		void SetSerialBatchButtonEnabled(bool isEnabled);
		void SetRejectedQuantityField(decimal quantity);
	}
}
