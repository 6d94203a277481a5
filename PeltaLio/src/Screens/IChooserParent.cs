namespace PeltaLio.Screens
{
	/// <summary>
	/// A screen that opens a simple chooser; the chooser hands the picked item back with the id it
	/// was opened with.
	/// </summary>
	public interface IChooserParent
	{
		void OnItemReceivedFromChooser(string id, object item);
	}
}
