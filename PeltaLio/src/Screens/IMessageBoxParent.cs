namespace PeltaLio.Screens
{
	/// <summary>
	/// A screen that opens a message box; the box hands back the pressed button (1 to 3) with the
	/// id it was opened with.
	/// </summary>
	public interface IMessageBoxParent
	{
		void SetMessageBoxAnswer(int button, string messageBoxId);
	}
}
