using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IWCJListEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class WCJListEvents : EventsBase, IWCJListEvents
	{
		protected new IWCJListScreen Screen
		{
			get { return (IWCJListScreen)base.Screen; }
		}

		public WCJListEvents(IWCJListScreen screen)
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

		public void OnSelectedItemChanged(WCJItem item)
		{
		}

		public void OnBackPressed()
		{
		}

		public void OnNewPressed()
		{
		}

		public void OnModifyPressed()
		{
		}

		public void OnClosePressed()
		{
		}
	}
}
