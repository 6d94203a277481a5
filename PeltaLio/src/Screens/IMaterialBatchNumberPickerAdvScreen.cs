using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Material Batch Number Picker Adv screen offers its events.
	/// </summary>
	public interface IMaterialBatchNumberPickerAdvScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent
	{
		void ClearBatchNumberField();
		void FocusOnBatchNumberField();
		void FocusOnBatchQuantityField();
		void SetBatchQuantityField(decimal quantity);
		/// <summary>
		/// Selected and total quantity are decimal here because batches may hold fractional
		/// amounts. The unit is passed to be shown with them.
		/// </summary>
		void UpdateQuantityFields(decimal selectedQuantity, decimal totalQuantity, string uom);
		void SelectSerialBatchItem(SerialBatchItem item);
		void CloseScreen();
		void DisableControlsInViewMode();
		void SetListDataSource(List<SerialBatchItem> dataSource);
		void SetInformationTextBoxes(PDCMaterial material, PDCBooking pdcBooking);
		void SetUoMText(string mainProductUoM);
		BinLocation GetBinLocation();
		/// <summary>
		/// The bin location is set as a code string but read back as a BinLocation object.
		/// </summary>
		void SetBinLocation(string binLocCode);
		void SetQuantity(decimal qty);
		void AddBatchNumberItem(SerialBatchItem item);
		void RemoveBatchNumberItem(SerialBatchItem item);
		/// <summary>
		/// Turns the bin location field on or off.
		/// </summary>
		void SetBinLocationEnabled(bool enabled);
	}
}
