namespace PeltaLio
{
	/// <summary>
	/// Kind of a message box; it picks the picture shown beside the text.
	/// </summary>
	public enum MessageType
	{
		Error,
		Info,
		Question,
		Warning
	}
}
