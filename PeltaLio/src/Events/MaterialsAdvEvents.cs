using System;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IMaterialsAdvEvents: the material quantities and bins of the current
	/// booking; serial and batch materials go to their pickers, plain ones may be spread over bins.
	/// </summary>
	public class MaterialsAdvEvents : EventsBase, IMaterialsAdvEvents
	{
		protected new IMaterialsAdvScreen Screen
		{
			get { return (IMaterialsAdvScreen)base.Screen; }
		}

		/// <summary>
		/// Set by the focus change. It is the same object the pickers change, since they read it
		/// from AL.SerialBatchPickerCurrentMaterial.
		/// </summary>
		private PDCMaterial SelectedMaterial { get; set; }

		public MaterialsAdvEvents(IMaterialsAdvScreen screen)
			: base(screen)
		{
		}

		#region Form events

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
				Screen.SetInformationTextBoxes(AL.CurrentPDCBooking);
				// The bin chosen on the stop screen becomes every material's bin of a new booking (a
				// stored one keeps the bins it was booked with); PMX-managed warehouses have no bins.
				Screen.SetListDataSource(AL.CurrentPDCBooking.Materials, AL.IsPMXManagedWarehouse || !AL.CurrentPDCBooking.IsNew ? null : AL.SelectedBinLocation);
				Screen.SetBinLocationEnabled(!AL.IsPMXManagedWarehouse);
				// With no materials, nothing is selected.
				if (AL.CurrentPDCBooking.Materials.Count > 0) Screen.SelectItem(AL.CurrentPDCBooking.Materials[0]);
				if (AL.CurrentPDCBookingBookingMode == BookingMode.View) Screen.DisableControlsInViewMode();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnActivate()
		{
			try
			{
				// The pickers change the quantity and bins of the material they were opened for.
				Screen.RefreshUIFields();
				// There is nothing to refresh before a material has been focused.
				if (SelectedMaterial != null)
				{
					Screen.SetQuantityField(SelectedMaterial.Quantity);
					Screen.SetBinLocation(SelectedMaterial.BinLocationName);
				}
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public override void OnUnload()
		{
			base.OnUnload();
		}

		public override void OnTimeOut()
		{
			base.OnTimeOut();
		}

		#endregion

		public void OnTextItemScanned(string itemCode)
		{
			try
			{
				if (String.IsNullOrEmpty(itemCode)) return;
				PDCMaterial material = AL.CurrentPDCBooking.Materials.FirstOrDefault(m => m.ItemCode == itemCode);
				if (material == null)
				{
					ShowErrorMessage("InvalidItemCode", itemCode);
					Screen.ClearItemCodeField();
					Screen.FocusOnItemCodeField();
					return;
				}
				Screen.SelectItem(material);
				Screen.FocusOnQuantityfield();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnFocusedMaterialChanged(PDCMaterial material)
		{
			try
			{
				SelectedMaterial = material;
				if (material == null)
				{
					Screen.SetSerialBatchButtonEnabled(false);
					return;
				}
				Screen.SetItemCodeField(material.ItemCode);
				Screen.SetQuantityField(material.Quantity);
				Screen.SetBinLocation(material.BinLocationName);
				Screen.SetUoMText(material.InventoryUoM);
				Screen.SetSerialBatchButtonEnabled(MaterialsEvents.IsSerialItem(material) || MaterialsEvents.IsBatchItem(material));
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnQuantityScanned(decimal quantity)
		{
			try
			{
				// Re-entering the current quantity changes nothing and keeps the bin spread.
				if (SelectedMaterial == null || quantity == SelectedMaterial.Quantity) return;
				// The quantity of serial and batch materials comes only from their pickers.
				if (MaterialsEvents.IsSerialItem(SelectedMaterial) || MaterialsEvents.IsBatchItem(SelectedMaterial))
				{
					ShowErrorMessage("QuantityCanNotBeChanged");
					Screen.SetQuantityField(SelectedMaterial.Quantity);
					return;
				}
				if (quantity < 0)
				{
					ShowErrorMessage("QuantityMustBeNonNegative");
					Screen.SetQuantityField(SelectedMaterial.Quantity);
					return;
				}
				// Zero is allowed, and the value is rounded before it is stored.
				SelectedMaterial.Quantity = MaterialsEvents.RoundQuantity(AL, quantity);
				// A new quantity replaces the spread over bins made in the bin location picker.
				SelectedMaterial.SerialBatchNumbers.RemoveAll(sb => String.IsNullOrEmpty(sb.SerialBatchNumber));
				Screen.RefreshUIFieldsOfMaterial(SelectedMaterial);
				Screen.UpdateMaterialOnScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnBinLocationScanned(BinLocation binLocation)
		{
			try
			{
				// Codes are compared with null as empty. Scanning the current bin again keeps the
				// spread.
				if (SelectedMaterial == null || (binLocation.BinLocationCode ?? "") == (SelectedMaterial.BinLocationName ?? "")) return;
				// When the bin is refused, the field goes back to the material's bin.
				if (!MaterialsEvents.ValidateBinLocation(AL, binLocation.BinLocationCode, SelectedMaterial.WarehouseCode))
				{
					Screen.SetBinLocation(SelectedMaterial.BinLocationName);
					return;
				}
				// Numbered lines keep their own bins.
				SelectedMaterial.BinLocation = binLocation.InternalNumber;
				SelectedMaterial.BinLocationName = binLocation.BinLocationCode;
				// One bin replaces the spread over bins made in the bin location picker.
				SelectedMaterial.SerialBatchNumbers.RemoveAll(sb => String.IsNullOrEmpty(sb.SerialBatchNumber));
				Screen.RefreshUIFieldsOfMaterial(SelectedMaterial);
				Screen.UpdateMaterialOnScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void ShowMessageInvalidBinLocationScanned(string binLocationCode)
		{
			try
			{
				ShowErrorMessage("BinLocationDoesNotExist", binLocationCode);
				// With a material focused, the field goes back to its bin.
				if (SelectedMaterial != null) Screen.SetBinLocation(SelectedMaterial.BinLocationName);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnBinLocationButtonPressed()
		{
			try
			{
				if (SelectedMaterial == null)
				{
					ShowErrorMessage("PleaseSelectAMaterialFirst");
					return;
				}
				// Serial and batch numbers carry their own bins.
				if (MaterialsEvents.IsSerialItem(SelectedMaterial) || MaterialsEvents.IsBatchItem(SelectedMaterial))
				{
					ShowErrorMessage("ThisFunctionIsNotAvailableForSerialBatchItems", UI.TranslateText("SerialBatch"));
					return;
				}
				// The picker works on the material it finds here, so this is set before the screen
				// opens.
				AL.SerialBatchPickerCurrentMaterial = SelectedMaterial;
				UI.NewMaterialBinLocationPickerAdvScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnSerialBatchPressed()
		{
			try
			{
				if (SelectedMaterial == null)
				{
					ShowErrorMessage("PleaseSelectAMaterialFirst");
					return;
				}
				AL.SerialBatchPickerCurrentMaterial = SelectedMaterial;
				// Serial is checked first, so a material that is both serial and batch opens the
				// serial picker.
				if (MaterialsEvents.IsSerialItem(SelectedMaterial)) UI.NewMaterialSerialNumberPickerAdvScreen();
				else if (MaterialsEvents.IsBatchItem(SelectedMaterial)) UI.NewMaterialBatchNumberPickerAdvScreen();
				else ShowErrorMessage("ThisMaterialIsNotASerialNeitherABatchItem");
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnCancelPressed()
		{
			try
			{
				Screen.CloseScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnDonePressed()
		{
			try
			{
				// The booking is performed from here, and this handler does not close the screen.
				AL.PerformPDCBooking();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#region Bin locations

		public BinLocation GetBinLocationByCode(string binLocationCode)
		{
			try
			{
				return AL.GetBinLocationByCode(binLocationCode);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
				// After an error, an empty BinLocation is returned, never null.
				return new BinLocation();
			}
		}

		public void OnBinLocationCFLClicked()
		{
			try
			{
				if (SelectedMaterial == null) ShowErrorMessage("PleaseSelectAMaterialFirst");
				else MaterialsEvents.OpenBinLocationChooser(AL, Screen, SelectedMaterial.WarehouseCode, SelectedMaterial.BinLocationName);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public bool OnBinLocationValidate(string binLocationCode)
		{
			try
			{
				// A bin picked in the chooser is the material's, as a scanned one is.
				bool valid = SelectedMaterial != null && MaterialsEvents.ValidateBinLocation(AL, binLocationCode, SelectedMaterial.WarehouseCode);
				// The code is looked up again to get the bin's internal number.
				if (valid) OnBinLocationScanned(AL.GetBinLocationByCode(binLocationCode));
				return valid;
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
				return false;
			}
		}

		#endregion
	}
}
