using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IWCTListEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class WCTListEvents : EventsBase, IWCTListEvents
	{
		protected new IWCTListScreen Screen
		{
			get { return (IWCTListScreen)base.Screen; }
		}

		public WCTListEvents(IWCTListScreen screen)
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

		public void OnSelectedItemChanged(WCTItem item)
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
