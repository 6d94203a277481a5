using System;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What every screen offers its logic: closing it and its type.
	/// </summary>
	public interface IBXPPSMobilePDCScreenBase
	{
		void Close();
		Type GetType();
	}
}
