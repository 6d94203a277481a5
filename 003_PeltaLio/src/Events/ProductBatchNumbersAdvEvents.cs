using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IProductBatchNumbersAdvEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class ProductBatchNumbersAdvEvents : EventsBase, IProductBatchNumbersAdvEvents
	{
		protected new IProductBatchNumbersAdvScreen Screen
		{
			get { return (IProductBatchNumbersAdvScreen)base.Screen; }
		}

		public ProductBatchNumbersAdvEvents(IProductBatchNumbersAdvScreen screen)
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

		public void OnBatchNumberScanned(string batchNumber, decimal quantity, string binLocationCode, string userField1, string userField2, string sscc, string batchNumber2, DateTime bestBeforeDate)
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

		public bool OnBinLocationValidate(string binLocationCode)
		{
			return false;
		}

		public void OnBinLocationCFLClicked()
		{
		}

		public BinLocation GetBinLocationByCode(string binLocationCode)
		{
			return null;
		}

		public void OnFieldValueChanged(string binLocationCode, decimal quantity, string userField1, string userField2, string sscc, string batchNumber2, DateTime bestBeforeDate)
		{
		}

		public void OnSplitPressed()
		{
		}

		public void OnRejectedPressed()
		{
		}

		public SerialShippingContainer GetSSCCByCode(string sscc)
		{
			return null;
		}

		public void OnBatchAttributesPressed()
		{
		}
	}
}
