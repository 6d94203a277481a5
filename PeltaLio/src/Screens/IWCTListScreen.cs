using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the WCT List screen offers its events.
	/// </summary>
	public interface IWCTListScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		void CloseScreen();
		void HideCloseButton();
		void SetListDataSource(List<WCTItem> dataSource);
	}
}
