using System.Collections;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Simple Chooser screen offers its events.
	/// </summary>
	public interface ISimpleChooserScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		void SetDefaults(IList dataSource, object focusedItem, SimpleChooserKind kind);
		/// <summary>
		/// Data source, focused item and items to select are untyped, so nothing in these
		/// signatures checks that they match the kind.
		/// </summary>
		void SetupEvent(IChooserParent parentScreen, IList dataSource, object focusedItem, SimpleChooserKind kind, string id, bool multiSelect, object itemsToSelect);
		void SetFilteredList(IList dataSource, object focusedItem, SimpleChooserKind kind);
		void SetMultiSelectMode(bool enabled);
		void SetSelectedItem(object item);
	}
}
