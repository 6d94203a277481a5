namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Main Menu screen offers its events.
	/// </summary>
	public interface IMainMenuScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		void EnableMenus(bool ptm, bool pdc, bool qc, bool pm, bool wcj, bool wct, bool spdc);
	}
}
