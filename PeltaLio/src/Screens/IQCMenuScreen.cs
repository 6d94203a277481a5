using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the QC Menu screen offers its events.
	/// </summary>
	public interface IQCMenuScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		void ShowOrHideList(List<OperationToQC> operations);
	}
}
