using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IBatchAttributePickerEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class BatchAttributePickerEvents : EventsBase, IBatchAttributePickerEvents
	{
		protected new IBatchAttributePickerScreen Screen
		{
			get { return (IBatchAttributePickerScreen)base.Screen; }
		}

		public BatchAttributePickerEvents(IBatchAttributePickerScreen screen)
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

		public void OnCancelPressed()
		{
		}

		public void OnSetPressed()
		{
		}

		public void OnSetSelectedItem(BatchAttributeValidValue selectedItem)
		{
		}
	}
}
