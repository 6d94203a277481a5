using System;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Stop Job screen offers its events.
	/// </summary>
	public interface IStopJobScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent, IMessageBoxParent
	{
		void CloseScreen();
		/// <summary>
		/// Takes a caption ID, not the caption text itself.
		/// </summary>
		void SetCaption(string captionID);
		void SetProductionOrderText(string docNum, string productCode, string productName);
		void SetOperationText(string operationID, string operationCode, string operationName);
		/// <summary>
		/// The duration is whole minutes only.
		/// </summary>
		void SetTotalMinutesValue(int minutes);
		/// <summary>
		/// Date and time of day are passed apart, as a DateTime and a TimeSpan.
		/// </summary>
		void SetStartDatetimeText(DateTime date, TimeSpan time);
		/// <summary>
		/// Quantity and rejected quantity are both set in one call, as decimals.
		/// </summary>
		void SetValues(decimal quantity, decimal rejectedQuantity);
		void DisableControlsInViewMode();
		void HideBookAndStay();
		void SetControlsPropertiesInSimpleJobMode(bool isSimpleJobMode);
		void SetBinLocationEditable(bool isEditable);
		void SetDurationEditable(bool isEditable);
		void SetRejectedQuantityEditable(bool isEditable);
		void SetSetupEditable(bool isEditable);
		void SetUoMText(string uom);
		void SetBinLocationValue(BinLocation binLocation);
		void SetCommentsText(string comments);
		void SetSetupValue(bool value);
		void SetCompletedValue(bool value);
		void SetCommentsVisible(bool isVisible);
		void SetIsCompletedEditable(bool isEditable);
	}
}
