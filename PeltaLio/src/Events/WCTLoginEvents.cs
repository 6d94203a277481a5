using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IWCLoginEvents for the work-center tickets.
	/// </summary>
	public class WCTLoginEvents : WCJLoginEvents
	{
		protected override bool OtherModulesEnabled
		{
			get { return AL.Configuration.PDCEnabled || AL.Configuration.PTMEnabled || AL.Configuration.QCEnabled || AL.Configuration.WMEnabled || AL.Configuration.WCJEnabled; }
		}

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen to which this event belongs</param>
		public WCTLoginEvents(IWCLoginScreen screen)
			: base(screen)
		{
		}

		protected override void OpenList()
		{
			UI.NewWCTListScreen();
		}
	}
}
