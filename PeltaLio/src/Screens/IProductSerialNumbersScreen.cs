using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Product Serial Numbers screen offers its events.
	/// </summary>
	public interface IProductSerialNumbersScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		void ClearSerialNumberField();
		void FocusOnSerialNumberField();
		/// <summary>
		/// Quantities are int here, unlike the decimal quantities of the batch numbers screen, so a
		/// fractional amount has to be made whole first.
		/// </summary>
		void UpdateQuantityFields(int completedQuantity, int totalCompletedQuantity, int rejectedQuantity, int totalRejectedQuantity, string uom);
		void SelectSerialBatchItem(PDCSerialBatch item);
		void CloseScreen();
		void AddSerialNumberItem(PDCSerialBatch item);
		void RemoveSerialNumberItem(PDCSerialBatch SelectedSerialItem);
		void RefreshSerialNumberItem(PDCSerialBatch SelectedSerialItem);
		void DisableControlsInViewMode();
		void SetListDataSource(List<PDCSerialBatch> dataSource);
		void SetInformationTextBoxes(PDCBooking pdcBooking);
	}
}
