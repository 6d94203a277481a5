using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the PTM screen offers its events.
	/// </summary>
	public interface IPTMScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent
	{
		/// <summary>
		/// Shows the employee together with the PTM record.
		/// </summary>
		void SetEmployeeField(Employee employee, PTMRecord ptmRecord);
		void SetMainMenuButtonEnabled(bool enabled);
		void FocusOnEmployeeField();
		void CloseScreen();
		/// <summary>
		/// Sets the reason; FocusOnReasonField moves input there.
		/// </summary>
		void SetReasonField(Reason reason);
		void FocusOnReasonField();
		void SetLoginTextToPasswordProtected();
	}
}
