using System;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IPTMLogEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class PTMLogEvents : EventsBase, IPTMLogEvents
	{
		protected new IPTMLogScreen Screen
		{
			get { return (IPTMLogScreen)base.Screen; }
		}

		public PTMLogEvents(IPTMLogScreen screen)
			: base(screen)
		{
		}

		public override void OnLoad()
		{
			base.OnLoad();
		}

		public void OnActivate()
		{
		}

		public override void OnUnload()
		{
			base.OnUnload();
		}

		public override void OnTimeOut()
		{
			base.OnTimeOut();
		}

		public void OnDonePressed()
		{
		}
	}
}
