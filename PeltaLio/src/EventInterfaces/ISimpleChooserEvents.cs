using System.Collections;
using PeltaLio.Screens;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the Simple Chooser screen reports to its logic.
	/// </summary>
	public interface ISimpleChooserEvents
	{
		void OnLoad();
		void OnActivate();
		void OnUnload();
		void OnTimeOut();
		void OnDataSelected(object item);
		void OnCancelPressed();
		void OnSetup(IChooserParent parentScreen, IList dataSource, object focusedItem, SimpleChooserKind kind, string id, bool multiSelect, object itemsToSelectInList);
		void OnSearchTextChanged(string text);
		void OnNewPressed();
	}
}
