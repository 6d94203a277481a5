using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the WCJ List screen offers its events.
	/// </summary>
	public interface IWCJListScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		void CloseScreen();
		void HideCloseButton();
		void SetListDataSource(List<WCJItem> dataSource);
	}
}
