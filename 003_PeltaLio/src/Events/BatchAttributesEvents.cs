using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IBatchAttributesEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class BatchAttributesEvents : EventsBase, IBatchAttributesEvents
	{
		protected new IBatchAttributesScreen Screen
		{
			get { return (IBatchAttributesScreen)base.Screen; }
		}

		public BatchAttributesEvents(IBatchAttributesScreen screen)
			: base(screen)
		{
		}

		public override void OnLoad()
		{
			base.OnLoad();
		}

		public override void OnUnload()
		{
			base.OnUnload();
		}

		public void OnDonePressed()
		{
		}

		public void OnCancelPressed()
		{
		}

		public void OnSetValuePressed()
		{
		}

		public void OnSetSelectedItem(BatchAttribute selectedItem)
		{
		}
	}
}
