using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IMaterialBatchNumberPickerAdvEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class MaterialBatchNumberPickerAdvEvents : EventsBase, IMaterialBatchNumberPickerAdvEvents
	{
		protected new IMaterialBatchNumberPickerAdvScreen Screen
		{
			get { return (IMaterialBatchNumberPickerAdvScreen)base.Screen; }
		}

		public MaterialBatchNumberPickerAdvEvents(IMaterialBatchNumberPickerAdvScreen screen)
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

		public void OnBatchNumberScanned(string batchNumber, decimal quantity, string binLocationCode)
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

		public void OnUpdateQuantity(decimal quantity)
		{
		}

		public void OnSplitPressed()
		{
		}

		public void OnDeletePressed()
		{
		}

		public void OnBinLocationCFLClicked()
		{
		}

		public bool OnBinLocationValidate(string binLocationCode)
		{
			return false;
		}

		public BinLocation GetBinLocationByCode(string binLocationCode)
		{
			return null;
		}

		public void OnFieldValueChanged(string binLocationCode, decimal quantity)
		{
		}
	}
}
