/*
 * Operations the work-center login screen offers the shared login events, which WCJLoginEvents and
 * WCTLoginEvents drive from scan to login.
 */
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the WC Login screen offers its events.
	/// </summary>
	public interface IWCLoginScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		/// <summary>
		/// Gets null after a failed scan and on every activation, which clears the shown employee.
		/// </summary>
		void FillEmployee(Employee employee);
		void FocusOnEmployeeID();
		void EmployeeLoggedIn(Employee employee);
		void SetMainMenuButtonEnabled(bool enabled);
		void CloseScreen();
		void SetLoginTextToPasswordProtected();
		void SetEmployeeName(string name);
	}
}
