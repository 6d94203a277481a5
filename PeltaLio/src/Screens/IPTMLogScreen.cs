using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the PTM Log screen offers its events.
	/// </summary>
	public interface IPTMLogScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		void SetEmployeeField(Employee employee);
		void SetDataSource(List<PTMLog> logs);
		void CloseScreen();
	}
}
