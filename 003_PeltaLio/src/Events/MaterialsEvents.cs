using System;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IMaterialsEvents.
	/// </summary>
	// TODO: filled by its job's issue
	public class MaterialsEvents : EventsBase, IMaterialsEvents
	{
		protected new IMaterialsScreen Screen
		{
			get { return (IMaterialsScreen)base.Screen; }
		}

		public MaterialsEvents(IMaterialsScreen screen)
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

		public void OnAddSelectedItem(decimal quantity, BinLocation binLocation)
		{
		}

		public void OnUpdateSelectedItem(decimal quantity, BinLocation binLocation)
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
	}
}
