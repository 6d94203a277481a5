using System;
using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the WCJ Item screen offers its events.
	/// </summary>
	public interface IWCJItemScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent
	{
		void ClearWorkCenterField();
		void FocusOnWorkCenterField();
		void FillWorkCenter(WorkCenter workCenter);
		/// <summary>
		/// Reasons and entry types are both lists of WCJReason and are always set together in this
		/// one call.
		/// </summary>
		void SetReasonsAndEntryTypesDataSource(List<WCJReason> reasons, List<WCJReason> entryTypes);
		void CloseScreen();
		/// <summary>
		/// Reason and entry type are picked by their code string, not by object.
		/// </summary>
		void SelectReason(string reasonCode);
		void SelectEntryType(string entryTypeCode);
		void SetCommentField(string comment);
		/// <summary>
		/// Date and time of day are passed apart, as a DateTime and a TimeSpan.
		/// </summary>
		void SetInfoField(string employeeName, DateTime date, TimeSpan time);
	}
}
