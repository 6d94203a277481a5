using System;
using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Workshop Monitor screen offers its events.
	/// </summary>
	public interface IWorkshopMonitorScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		void SetDataSource(List<Operation> operations, DateTime refreshDate, TimeSpan refreshTime);
	}
}
