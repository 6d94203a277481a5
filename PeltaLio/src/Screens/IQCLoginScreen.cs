using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the QC Login screen offers its events.
	/// </summary>
	public interface IQCLoginScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		void FillInspector(Employee employee);
		void FocusOnInspectorID();
		void InspectorLoggedIn(Employee employee);
		void SetMainMenuButtonEnabled(bool enabled);
		void CloseScreen();
		void SetLoginTextToPasswordProtected();
	}
}
