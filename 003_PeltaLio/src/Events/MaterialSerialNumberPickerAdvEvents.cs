using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IMaterialSerialNumberPickerAdvEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class MaterialSerialNumberPickerAdvEvents : EventsBase, IMaterialSerialNumberPickerAdvEvents
	{
		protected new IMaterialSerialNumberPickerAdvScreen Screen
		{
			get { return (IMaterialSerialNumberPickerAdvScreen)base.Screen; }
		}

		public MaterialSerialNumberPickerAdvEvents(IMaterialSerialNumberPickerAdvScreen screen)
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

		public override void OnTimeOut()
		{
			base.OnTimeOut();
		}

		public void OnSerialNumberScanned(string serialNumber)
		{
		}

		public void OnProcessSelectedNumbers()
		{
		}

		public void OnDeletePressed()
		{
		}

		public void OnSelectSerialNumber(SerialBatchItem item)
		{
		}
	}
}
