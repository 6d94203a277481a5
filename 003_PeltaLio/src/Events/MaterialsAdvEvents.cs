using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IMaterialsAdvEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class MaterialsAdvEvents : EventsBase, IMaterialsAdvEvents
	{
		protected new IMaterialsAdvScreen Screen
		{
			get { return (IMaterialsAdvScreen)base.Screen; }
		}

		public MaterialsAdvEvents(IMaterialsAdvScreen screen)
			: base(screen)
		{
		}

		public override void OnLoad()
		{
			base.OnLoad();
		}

		public void OnActivate()
		{
		}

		public override void OnUnload()
		{
			base.OnUnload();
		}

		public override void OnTimeOut()
		{
			base.OnTimeOut();
		}

		public void OnTextItemScanned(string itemCode)
		{
		}

		public void OnFocusedMaterialChanged(PDCMaterial material)
		{
		}

		public void OnCancelPressed()
		{
		}

		public void OnSerialBatchPressed()
		{
		}

		public void OnDonePressed()
		{
		}

		public BinLocation GetBinLocationByCode(string binLocationCode)
		{
			return null;
		}

		public void OnBinLocationCFLClicked()
		{
		}

		public bool OnBinLocationValidate(string binLocationCode)
		{
			return false;
		}

		public void OnQuantityScanned(decimal quantity)
		{
		}

		public void ShowMessageInvalidBinLocationScanned(string binLocationCode)
		{
		}

		public void OnBinLocationScanned(BinLocation binLocation)
		{
		}

		public void OnBinLocationButtonPressed()
		{
		}
	}
}
