using System;
using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Product Batch Numbers Adv screen offers its events.
	/// </summary>
	public interface IProductBatchNumbersAdvScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent
	{
		void ClearBatchNumberField();
		void FocusOnBatchNumberField();
		void SelectSerialBatchItem(PDCSerialBatch item);
		void CloseScreen();
		void AddBatchNumberItem(PDCSerialBatch item);
		/// <summary>
		/// Returns an int, unlike the void add and refresh methods.
		/// </summary>
		int RemoveBatchNumberItem(PDCSerialBatch item);
		void RefreshBatchNumberItem(PDCSerialBatch item);
		void ClearBatchQuantityField();
		void FocusOnBatchQuantityField();
		/// <summary>
		/// Completed and rejected quantities are each passed with their own total, plus the unit
		/// shown with them.
		/// </summary>
		void UpdateQuantityFields(decimal completedQuantity, decimal totalCompletedQuantity, decimal rejectedQuantity, decimal totalRejectedQuantity, string uom);
		void DisableControlsInViewMode();
		void SetListDataSource(List<PDCSerialBatch> dataSource);
		void SetInformationTextBoxes(PDCBooking pdcBooking);
		void SetUoMText(string uom);
		void SetItemText(PDCProduct product);
		/// <summary>
		/// The bin location is set as a code string but read back as a BinLocation object.
		/// </summary>
		BinLocation GetBinLocation();
		void SetBinLocation(string binLocation);
		void SetUser1Text(string text);
		void SetUser2Text(string text);
		void SetQuantity(decimal qty);
		/// <summary>
		/// Read back as a SerialShippingContainer but set as a string.
		/// </summary>
		SerialShippingContainer GetSSCC();
		void SetSSCC(string sscc);
		void SetBatch2Text(string text);
		void SetBestBeforeText(DateTime bestBefore);
		void ShowOrHidePmxFields(bool show);
		/// <summary>
		/// Fills the PMX fields from the operation and product.
		/// </summary>
		void SetPMXDefaults(Operation operation, PDCProduct product);
		/// <summary>
		/// Turns the batch attributes control on or off.
		/// </summary>
		void SetBatchAttributesEnabled(bool isBatchAttributeEnabled);
	}
}
