using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Job Confirmation screen offers its events.
	/// </summary>
	public interface IJobConfirmationScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IMessageBoxParent
	{
		void CloseScreen();
		void SetCaption(string captionID);
		void SetDoneButtonText(string captionID);
		void SetRejectButtonVisible(bool visible);
		void DisableControlsInViewMode();
		void SetApproveButtonVisible(bool visible);
		/// <summary>
		/// Quantities are decimal while serial numbers, batch numbers, by-products and materials
		/// are passed as counts.
		/// </summary>
		void SetInformationTextBoxes(PDCBooking pdcBooking, decimal completedQuantity, decimal rejectedQuantity, int serialNumbersCount, int batchNumbersCount, int byProductsCount, int materialsCount, bool completionReported);
	}
}
