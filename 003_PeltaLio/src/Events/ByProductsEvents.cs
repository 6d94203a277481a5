using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IByProductsEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class ByProductsEvents : EventsBase, IByProductsEvents
	{
		protected new IByProductsScreen Screen
		{
			get { return (IByProductsScreen)base.Screen; }
		}

		public ByProductsEvents(IByProductsScreen screen)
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

		public void OnUpdateSelectedItem(decimal quantity, BinLocation binLocation)
		{
		}

		public void OnAddSelectedItem(decimal quantity, BinLocation binLocation)
		{
		}

		public BinLocation GetBinLocationByCode(string binLocationCode)
		{
			return null;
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

		public void OnBinLocationCFLClicked()
		{
		}

		public bool OnBinLocationValidate(string binLocationCode)
		{
			return false;
		}
	}
}
