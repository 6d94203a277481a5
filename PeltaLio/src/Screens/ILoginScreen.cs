using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Login screen offers its events.
	/// </summary>
	public interface ILoginScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IMessageBoxParent
	{
		void FillEmployee(Employee employee);
		void FocusOnEmployeeID();
		void EmployeeLoggedIn(Employee employee);
		void SetMainMenuButtonEnabled(bool enabled);
		void CloseScreen();
		/// <summary>
		/// Switches the login text to the password-protected wording.
		/// </summary>
		void SetLoginTextToPasswordProtected();
	}
}
