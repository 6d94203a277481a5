using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IProductBinLocationPickerAdvEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class ProductBinLocationPickerAdvEvents : EventsBase, IProductBinLocationPickerAdvEvents
	{
		protected new IProductBinLocationPickerAdvScreen Screen
		{
			get { return (IProductBinLocationPickerAdvScreen)base.Screen; }
		}

		public ProductBinLocationPickerAdvEvents(IProductBinLocationPickerAdvScreen screen)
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

		public void OnProcessSelectedBinLocations()
		{
		}

		public void OnDeletePressed()
		{
		}

		public void OnSelectBinLocation(PDCBinLocation item)
		{
		}

		public void OnBinLocationCFLClicked()
		{
		}

		public void OnBinLocationScanned(string binLocationCode, decimal quantity)
		{
		}

		public BinLocation GetBinLocationByCode(string binLocationCode)
		{
			return null;
		}

		public bool OnBinLocationValidate(string binLocationCode)
		{
			return false;
		}

		public void OnQuantityChanged(decimal quantity)
		{
		}
	}
}
