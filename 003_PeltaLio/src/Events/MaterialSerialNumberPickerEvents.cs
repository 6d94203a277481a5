using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IMaterialSerialNumberPickerEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class MaterialSerialNumberPickerEvents : EventsBase, IMaterialSerialNumberPickerEvents
	{
		protected new IMaterialSerialNumberPickerScreen Screen
		{
			get { return (IMaterialSerialNumberPickerScreen)base.Screen; }
		}

		public MaterialSerialNumberPickerEvents(IMaterialSerialNumberPickerScreen screen)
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
