using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IProductBatchNumbersEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class ProductBatchNumbersEvents : EventsBase, IProductBatchNumbersEvents
	{
		protected new IProductBatchNumbersScreen Screen
		{
			get { return (IProductBatchNumbersScreen)base.Screen; }
		}

		public ProductBatchNumbersEvents(IProductBatchNumbersScreen screen)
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

		public void OnBatchNumberScanned(string batchNumber, bool isRejected)
		{
		}

		public void OnAddPressed(decimal quantity)
		{
		}

		public void OnUpdatePressed(decimal quantity)
		{
		}

		public void OnSetSelectedItem(PDCSerialBatch item)
		{
		}

		public void OnDonePressed()
		{
		}

		public void OnCancelPressed()
		{
		}

		public void OnDeletePressed()
		{
		}
	}
}
