using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IMaterialBatchNumberPickerEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class MaterialBatchNumberPickerEvents : EventsBase, IMaterialBatchNumberPickerEvents
	{
		protected new IMaterialBatchNumberPickerScreen Screen
		{
			get { return (IMaterialBatchNumberPickerScreen)base.Screen; }
		}

		public MaterialBatchNumberPickerEvents(IMaterialBatchNumberPickerScreen screen)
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

		public void OnBatchNumberScanned(string batchNumber)
		{
		}

		public void OnSelectBatchNumber(SerialBatchItem item)
		{
		}

		public void OnCancelPressed()
		{
		}

		public void OnProcessSelectedNumbers()
		{
		}

		public void OnAddQuantity(decimal quantity)
		{
		}

		public void OnUpdateQuantity(decimal quantity)
		{
		}
	}
}
