using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IProductsAdvEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class ProductsAdvEvents : EventsBase, IProductsAdvEvents
	{
		protected new IProductsAdvScreen Screen
		{
			get { return (IProductsAdvScreen)base.Screen; }
		}

		public ProductsAdvEvents(IProductsAdvScreen screen)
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

		public void OnTextProductScanned(string productCode)
		{
		}

		public void OnFocusedProductChanged(PDCProduct product)
		{
		}

		public void OnDonePressed()
		{
		}

		public void OnCancelPressed()
		{
		}

		public BinLocation GetBinLocationByCode(string binLocationCode)
		{
			return null;
		}

		public void OnBinLocationCFLClicked()
		{
		}

		public void ShowMessageInvalidBinLocationScanned(string binLocationCode)
		{
		}

		public void OnBinLocationScanned(BinLocation binLocation)
		{
		}

		public bool OnBinLocationValidate(string binLocationCode)
		{
			return false;
		}

		public void OnSerialBatchPressed()
		{
		}

		public void OnQuantityScanned(decimal completedQuantity, decimal rejectedQuantity)
		{
		}

		public void OnBinLocationButtonPressed()
		{
		}

		public void OnSSCCCFLClicked()
		{
		}

		public SerialShippingContainer GetSSCCByCode(string sscc)
		{
			return null;
		}

		public void OnSSCCScanned(SerialShippingContainer sscc)
		{
		}
	}
}
