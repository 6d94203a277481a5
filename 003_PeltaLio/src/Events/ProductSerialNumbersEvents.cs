using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IProductSerialNumbersEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class ProductSerialNumbersEvents : EventsBase, IProductSerialNumbersEvents
	{
		protected new IProductSerialNumbersScreen Screen
		{
			get { return (IProductSerialNumbersScreen)base.Screen; }
		}

		public ProductSerialNumbersEvents(IProductSerialNumbersScreen screen)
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
	}
}
