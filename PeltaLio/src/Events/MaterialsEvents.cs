using System;
using System.Collections.Generic;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IMaterialsEvents: the material quantities and bins of the current booking
	/// (legacy screen set); serial and batch materials go to their pickers.
	/// </summary>
	public class MaterialsEvents : EventsBase, IMaterialsEvents
	{
		/// <summary>
		/// Hides the base Screen with the typed screen; the cast fails if the base screen is not an
		/// IMaterialsScreen.
		/// </summary>
		protected new IMaterialsScreen Screen
		{
			get { return (IMaterialsScreen)base.Screen; }
		}

		private PDCMaterial SelectedMaterial { get; set; }

		public MaterialsEvents(IMaterialsScreen screen)
			: base(screen)
		{
		}

		#region Form events

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
				// The list gets its data source before the fields are refreshed and the first row
				// is selected.
				Screen.SetInformationTextBoxes(AL.CurrentPDCBooking);
				Screen.SetListDataSource(AL.CurrentPDCBooking.Materials);
				Screen.RefreshUIFields();
				// An empty material list leaves nothing selected, so the add, update and bin
				// actions report that a material must be selected first.
				if (AL.CurrentPDCBooking.Materials.Count > 0) Screen.SelectItem(AL.CurrentPDCBooking.Materials[0]);
				// Runs last, after the fields are filled, so view mode shows the booking but
				// leaves it unchanged.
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
				// The pickers change the quantities of the materials they were opened for.
				Screen.RefreshUIFields();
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
				// Exact, case-sensitive match on the item code; if two materials share a code, the
				// first one is taken.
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

		public void OnAddSelectedItem(decimal quantity, BinLocation binLocation)
		{
			try
			{
				// Add and update share every check; only the last argument differs.
				ChangeSelectedItem(quantity, binLocation, true);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnUpdateSelectedItem(decimal quantity, BinLocation binLocation)
		{
			try
			{
				ChangeSelectedItem(quantity, binLocation, false);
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
				Screen.SetBinLocation(material.BinLocationName);
				Screen.SetUoMText(material.InventoryUoM);
				Screen.SetSerialBatchButtonEnabled(IsSerialItem(material) || IsBatchItem(material));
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
				if (IsSerialItem(SelectedMaterial)) UI.NewMaterialSerialNumberPickerScreen();
				else if (IsBatchItem(SelectedMaterial)) UI.NewMaterialBatchNumberPickerScreen();
				else ShowErrorMessage("ThisMaterialIsNotASerialNeitherABatchItem");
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
				AL.PerformPDCBooking();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#region Bin locations

		/// <summary>
		/// Errors are shown and an empty BinLocation comes back instead of null, so callers can
		/// still read its code.
		/// </summary>
		public BinLocation GetBinLocationByCode(string binLocationCode)
		{
			try
			{
				return AL.GetBinLocationByCode(binLocationCode);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
				return new BinLocation();
			}
		}

		public void OnBinLocationCFLClicked()
		{
			try
			{
				if (SelectedMaterial == null) ShowErrorMessage("PleaseSelectAMaterialFirst");
				else OpenBinLocationChooser(AL, Screen, SelectedMaterial.WarehouseCode, Screen.GetBinLocation().BinLocationCode);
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
				// Without a selected material the code is rejected and no message is shown.
				return SelectedMaterial != null && ValidateBinLocation(AL, binLocationCode, SelectedMaterial.WarehouseCode);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
				return false;
			}
		}

		#endregion

		/// <summary>
		/// Add adds the quantity to the material's, Update replaces it; both set the bin.
		/// </summary>
		private void ChangeSelectedItem(decimal quantity, BinLocation binLocation, bool add)
		{
			if (SelectedMaterial == null)
			{
				ShowErrorMessage("PleaseSelectAMaterialFirst");
				return;
			}
			// Serial and batch quantities are set only through their pickers.
			if (IsSerialItem(SelectedMaterial) || IsBatchItem(SelectedMaterial))
			{
				ShowErrorMessage("ThisFunctionIsNotAvailableForSerialBatchItems", UI.TranslateText("SerialBatch"));
				return;
			}
			// Zero passes, so an update with 0 clears the material's quantity.
			if (quantity < 0)
			{
				ShowErrorMessage("QuantityMustBeNonNegative");
				return;
			}
			// Shows its own message on failure. An empty code passes, and the bin is then replaced
			// by the given BinLocation's number and empty name.
			if (!ValidateBinLocation(AL, binLocation.BinLocationCode, SelectedMaterial.WarehouseCode)) return;
			// With a quantity of 2.5, add with 3 gives 5.5 and update with 3 gives 3. Rounding
			// applies only in a PMX-managed warehouse.
			SelectedMaterial.Quantity = RoundQuantity(AL, add ? SelectedMaterial.Quantity + quantity : quantity);
			SelectedMaterial.BinLocation = binLocation.InternalNumber;
			SelectedMaterial.BinLocationName = binLocation.BinLocationCode;
			Screen.RefreshUIFieldsOfMaterial(SelectedMaterial);
			// Clears the fields and focuses the item code, ready for the next scan.
			Screen.ClearQuantityField();
			Screen.ClearItemCodeField();
			Screen.FocusOnItemCodeField();
		}

		#region Shared with the other material screens

		internal static bool IsSerialItem(PDCMaterial material)
		{
			// Each call opens its own service. Any result other than true counts as not serial.
			using (PDCService svc = new PDCService()) return svc.Instance.IsSerialItem(AppLogic.Me.BLRequestCtx, material.ItemCode) == true;
		}

		internal static bool IsBatchItem(PDCMaterial material)
		{
			using (PDCService svc = new PDCService()) return svc.Instance.IsBatchItem(AppLogic.Me.BLRequestCtx, material.ItemCode) == true;
		}

		/// <summary>
		/// Quantities of a PMX-managed warehouse are rounded to the configured decimals.
		/// </summary>
		internal static decimal RoundQuantity(AppLogic al, decimal quantity)
		{
			return al.CurrentPDCBooking.IsPmxManagedWarehouse ? al.RoundDecimalQuantity(quantity) : quantity;
		}

		internal static string FormatQuantity(AppLogic al, decimal quantity)
		{
			// With "N" and no precision, the decimals and separators come from QuantityFormatInfo.
			// For example, 1234.5 with two decimals and a comma group separator gives "1,234.50".
			return quantity.ToString("N", al.QuantityFormatInfo);
		}

		/// <summary>
		/// An empty code is valid (no bin); a bin must belong to the material's warehouse.
		/// </summary>
		internal static bool ValidateBinLocation(AppLogic al, string binLocationCode, string warehouseCode)
		{
			if (String.IsNullOrEmpty(binLocationCode) || al.ValidateWarehouseBinLocation(binLocationCode, warehouseCode)) return true;
			// A lookup that returns an empty code means the bin does not exist. Any other failure
			// means the bin belongs to another warehouse.
			string messageId = String.IsNullOrEmpty(al.GetBinLocationByCode(binLocationCode).BinLocationCode) ? "BinLocationDoesNotExist" : "BinLocationsMustHaveSameWarehouse";
			al.UIConnector.ShowErrorMessage(al.UIConnector.TranslateText(messageId, binLocationCode));
			return false;
		}

		/// <summary>
		/// The bins of the warehouse, the current one focused; the pick comes back to the screen's
		/// OnItemReceivedFromChooser.
		/// </summary>
		internal static void OpenBinLocationChooser(AppLogic al, IChooserParent screen, string warehouseCode, string currentBinLocationCode)
		{
			List<BinLocation> binLocations = al.GetBinLocationsByWarehouse(warehouseCode);
			// If the current code is not in the warehouse's list, no entry is focused.
			al.UIConnector.NewSimpleChooserScreen(screen, binLocations, binLocations.FirstOrDefault(b => b.BinLocationCode == currentBinLocationCode), SimpleChooserKind.BinLocation, "BinLocation");
		}

		#endregion
	}
}
