using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Product Serial Numbers Adv screen offers its events.
	/// </summary>
	public interface IProductSerialNumbersAdvScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent
	{
		void ClearSerialNumberField();
		void FocusOnSerialNumberField();
		/// <summary>
		/// Quantities are int here, so a fractional amount has to be made whole before it is
		/// passed.
		/// </summary>
		void UpdateQuantityFields(int completedQuantity, int totalCompletedQuantity, int rejectedQuantity, int totalRejectedQuantity, string uom);
		void SelectSerialBatchItem(PDCSerialBatch item);
		void CloseScreen();
		void AddSerialNumberItem(PDCSerialBatch item);
		void RemoveSerialNumberItem(PDCSerialBatch item);
		void RefreshSerialNumberItem(PDCSerialBatch SelectedSerialItem);
		void DisableControlsInViewMode();
		void SetListDataSource(List<PDCSerialBatch> dataSource);
		void SetInformationTextBoxes(PDCBooking pdcBooking);
		void SetUoMText(string uom);
		void SetItemText(PDCProduct product);
		/// <summary>
		/// The bin location is set as text but read back as a BinLocation object.
		/// </summary>
		BinLocation GetBinLocation();
		void SetBinLocation(string binLocation);
		void SetUser1Text(string text);
		void SetUser2Text(string text);
	}
}
