using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Product Batch Numbers screen offers its events.
	/// </summary>
	public interface IProductBatchNumbersScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		void SetRejectedField(bool value);
		void ClearBatchNumberField();
		void FocusOnBatchNumberField();
		void SelectSerialBatchItem(PDCSerialBatch item);
		void CloseScreen();
		void AddBatchNumberItem(PDCSerialBatch item);
		void RemoveBatchNumberItem(PDCSerialBatch item);
		void RefreshBatchNumberItem(PDCSerialBatch item);
		void ClearBatchQuantityField();
		void FocusOnBatchQuantityField();
		/// <summary>
		/// Quantities are decimal here, unlike the int quantities of the serial number screens, so
		/// a batch amount need not be a whole number.
		/// </summary>
		void UpdateQuantityFields(decimal completedQuantity, decimal totalCompletedQuantity, decimal rejectedQuantity, decimal totalRejectedQuantity, string uom);
		void DisableControlsInViewMode();
		void SetListDataSource(List<PDCSerialBatch> dataSource);
		void SetInformationTextBoxes(PDCBooking pdcBooking);
	}
}
