using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Material Batch Number Picker screen offers its events.
	/// </summary>
	public interface IMaterialBatchNumberPickerScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		void ClearBatchNumberField();
		void FocusOnBatchNumberField();
		void ClearBatchQuantityField();
		void FocusOnBatchQuantityField();
		void SetBatchQuantityField(decimal quantity);
		/// <summary>
		/// Selected and total quantity are decimal here, unlike the whole-number serial number
		/// pickers.
		/// </summary>
		void UpdateQuantityFields(decimal selectedQuantity, decimal totalQuantity, string uom);
		void SelectSerialBatchItem(SerialBatchItem item);
		void CloseScreen();
		void DisableControlsInViewMode();
		/// <summary>
		/// Takes both the candidate batch items and the material's batches already picked.
		/// </summary>
		void SetListDataSource(List<SerialBatchItem> dataSource, List<PDCSerialBatch> materialBatches);
		void SetInformationTextBoxes(PDCMaterial material);
	}
}
