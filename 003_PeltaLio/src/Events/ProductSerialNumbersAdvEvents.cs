using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IProductSerialNumbersAdvEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class ProductSerialNumbersAdvEvents : EventsBase, IProductSerialNumbersAdvEvents
	{
		protected new IProductSerialNumbersAdvScreen Screen
		{
			get { return (IProductSerialNumbersAdvScreen)base.Screen; }
		}

		public ProductSerialNumbersAdvEvents(IProductSerialNumbersAdvScreen screen)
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

		public void OnSerialNumberScanned(string serialNumber, string binLocationCode, string userField1, string userField2)
		{
		}

		public void OnDonePressed()
		{
		}

		public void OnDeletePressed()
		{
		}

		public void OnSelectedSerialNumberChanged(PDCSerialBatch item)
		{
		}

		public void OnCancelPressed()
		{
		}

		public void OnRejectPressed()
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

		public void OnFieldValueChanged(string binLocationCode, string userField1, string userField2)
		{
		}
	}
}
