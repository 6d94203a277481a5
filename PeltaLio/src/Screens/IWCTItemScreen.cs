using System;
using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the WCT Item screen offers its events.
	/// </summary>
	public interface IWCTItemScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent
	{
		void ClearWorkCenterField();
		void FocusOnWorkCenterField();
		void FillWorkCenter(WorkCenter workCenter);
		/// <summary>
		/// Entry types here are WCTTicketType objects, yet one is picked by its code string through
		/// SelectEntryType.
		/// </summary>
		void SetEntryTypesDataSource(List<WCTTicketType> ticketTypes);
		void CloseScreen();
		void SelectEntryType(string entryTypeCode);
		void SetCommentField(string comment);
		/// <summary>
		/// Date and time of day are passed apart, as a DateTime and a TimeSpan.
		/// </summary>
		void SetInfoField(string employeeName, DateTime date, TimeSpan time);
	}
}
