using System;
using System.Collections.Generic;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IMaterialBatchNumberPickerAdvEvents: the batches taken for the material,
	/// one row per batch and bin; Split spreads a batch over further bins.
	/// </summary>
	public class MaterialBatchNumberPickerAdvEvents : EventsBase, IMaterialBatchNumberPickerAdvEvents
	{
		protected new IMaterialBatchNumberPickerAdvScreen Screen
		{
			get { return (IMaterialBatchNumberPickerAdvScreen)base.Screen; }
		}

		private PDCMaterial Material
		{
			get { return AL.SerialBatchPickerCurrentMaterial; }
		}

		/// <summary>
		/// The rows of the list; AL.SerialBatchItems holds the stock they are taken from.
		/// </summary>
		private List<SerialBatchItem> PickedItems { get; set; }

		public MaterialBatchNumberPickerAdvEvents(IMaterialBatchNumberPickerAdvScreen screen)
			: base(screen)
		{
		}

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
				Screen.SetInformationTextBoxes(Material, AL.CurrentPDCBooking);
				using (PDCService svc = new PDCService())
					AL.SerialBatchItems = svc.Instance.GetAvailableSerialBatchNumbers(BLRequestCtx, Material.ItemCode, Material.WarehouseCode);
				// A saved row whose bin no longer holds the batch gets an available quantity of 0,
				// and processing then reports it as overbooked.
				PickedItems = Material.SerialBatchNumbers.Select(sb => NewItem(sb.SerialBatchNumber, sb.BinLocationName, sb.Quantity)).ToList();
				// A row selected in an earlier picker is not this list's.
				AL.SelectedSerialBatchItem = null;
				Screen.SetListDataSource(PickedItems);
				// Split and the bin only for bins, which PMX-managed warehouses don't have.
				Screen.SetBinLocationEnabled(!AL.IsPMXManagedWarehouse);
				UpdateQuantityFields();
				if (AL.CurrentPDCBookingBookingMode == BookingMode.View) Screen.DisableControlsInViewMode();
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

		public void OnBatchNumberScanned(string batchNumber, decimal quantity, string binLocationCode)
		{
			try
			{
				if (String.IsNullOrEmpty(batchNumber)) return;
				// The batch number must match exactly.
				List<SerialBatchItem> stock = AL.SerialBatchItems.Where(i => i.Number == batchNumber).ToList();
				if (stock.Count == 0)
				{
					ShowErrorMessage("NoBatchNumberFoundForNumberInSpecifiedWarehouse", batchNumber, Material.WarehouseCode);
					Screen.ClearBatchNumberField();
					return;
				}
				// Without a bin the batch is taken from the bin that holds most of it.
				if (String.IsNullOrEmpty(binLocationCode) || AL.IsPMXManagedWarehouse)
					binLocationCode = stock.OrderByDescending(i => i.AvailableQuantity).First().BinLocation;
				else if (!OnBinLocationValidate(binLocationCode)) return;
				// A batch already picked from this bin is only selected, and the scanned quantity
				// is ignored.
				SerialBatchItem item = PickedItems.FirstOrDefault(i => i.Number == batchNumber && i.BinLocation == binLocationCode);
				if (item == null)
				{
					item = NewItem(batchNumber, binLocationCode, 0);
					// The quantity field shows the selected row's quantity, so a new row then takes what
					// is still to take, as far as the bin holds it.
					if (quantity <= 0 || AL.SelectedSerialBatchItem != null) quantity = Math.Min(item.AvailableQuantity, Math.Max(0, Material.PlannedQuantity - PickedItems.Sum(i => i.SelectedQuantity)));
					// E.g. planned 10, rows taking 6, bin holding 3: the new row takes min(3, 4) =
					// 3.
					if (!CheckQuantity(item, quantity)) return;
					item.SelectedQuantity = MaterialsEvents.RoundQuantity(AL, quantity);
					Screen.AddBatchNumberItem(item);
					// The screen is bound to this list and may already have added the row.
					if (!PickedItems.Contains(item)) PickedItems.Add(item);
				}
				Screen.SelectSerialBatchItem(item);
				UpdateQuantityFields();
				Screen.ClearBatchNumberField();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnSelectBatchNumber(SerialBatchItem item)
		{
			try
			{
				AL.SelectedSerialBatchItem = item;
				if (item == null) return;
				Screen.SetQuantity(item.SelectedQuantity);
				Screen.SetBinLocation(item.BinLocation);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnUpdateQuantity(decimal quantity)
		{
			try
			{
				SerialBatchItem item = AL.SelectedSerialBatchItem;
				// An unchanged quantity is not checked or rounded again.
				if (item == null || quantity == item.SelectedQuantity) return;
				if (!CheckQuantity(item, quantity))
				{
					// A refused value is replaced on screen by the row's quantity.
					Screen.SetQuantity(item.SelectedQuantity);
					return;
				}
				item.SelectedQuantity = MaterialsEvents.RoundQuantity(AL, quantity);
				UpdateQuantityFields();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnFieldValueChanged(string binLocationCode, decimal quantity)
		{
			try
			{
				SerialBatchItem item = AL.SelectedSerialBatchItem;
				if (item == null || String.IsNullOrEmpty(binLocationCode) || binLocationCode == item.BinLocation) return;
				// A probe for the new bin's stock; it is never added to the list.
				SerialBatchItem moved = NewItem(item.Number, binLocationCode, 0);
				if (!OnBinLocationValidate(binLocationCode) || !CheckQuantity(moved, quantity))
				{
					Screen.SetBinLocation(item.BinLocation);
					return;
				}
				item.BinLocation = binLocationCode;
				// The available quantity now comes from the new bin; the batch's whole stock stays
				// the same.
				item.AvailableQuantity = item.UI_AvailableQuantity = moved.AvailableQuantity;
				item.SelectedQuantity = MaterialsEvents.RoundQuantity(AL, quantity);
				UpdateQuantityFields();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnSplitPressed()
		{
			try
			{
				SerialBatchItem item = AL.SelectedSerialBatchItem;
				if (item == null)
				{
					ShowErrorMessage("YouShouldPickABatchNumberFirst");
					return;
				}
				// The new row starts at 0 in the same bin; both rows share that bin's stock until
				// one is moved.
				SerialBatchItem split = NewItem(item.Number, item.BinLocation, 0);
				Screen.AddBatchNumberItem(split);
				if (!PickedItems.Contains(split)) PickedItems.Add(split);
				Screen.SelectSerialBatchItem(split);
				UpdateQuantityFields();
				Screen.FocusOnBatchQuantityField();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnDeletePressed()
		{
			try
			{
				SerialBatchItem item = AL.SelectedSerialBatchItem;
				if (item == null)
				{
					ShowErrorMessage("YouShouldPickABatchNumberFirst");
					return;
				}
				Screen.RemoveBatchNumberItem(item);
				PickedItems.Remove(item);
				if (AL.SelectedSerialBatchItem == item) AL.SelectedSerialBatchItem = null;
				UpdateQuantityFields();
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

		public void OnProcessSelectedNumbers()
		{
			try
			{
				// In view mode the screen closes without writing anything back.
				if (AL.CurrentPDCBookingBookingMode != BookingMode.View)
				{
					decimal selected = PickedItems.Sum(i => i.SelectedQuantity);
					// E.g. planned 10 with rows of 6 and 5 gives 11, which is refused.
					if (selected > Material.PlannedQuantity)
					{
						ShowErrorMessage("SerialBatchQuantityError", MaterialsEvents.FormatQuantity(AL, Material.PlannedQuantity));
						return;
					}
					// Split rows of a batch left in the same bin take from the same stock.
					SerialBatchItem overbooked = PickedItems.FirstOrDefault(i => PickedItems.Where(o => o.Number == i.Number && o.BinLocation == i.BinLocation).Sum(o => o.SelectedQuantity) > i.AvailableQuantity);
					// E.g. two rows of one batch in one bin taking 4 and 3 against 5 available: 7
					// > 5, so the first of them is selected.
					if (overbooked != null)
					{
						Screen.SelectSerialBatchItem(overbooked);
						ShowErrorMessage("QuantityMustBeNonNegativeAndNotGreaterThanAvailableQuantity", MaterialsEvents.FormatQuantity(AL, overbooked.AvailableQuantity));
						return;
					}
					// Rows at 0 are dropped, including untouched split rows.
					Material.SerialBatchNumbers = PickedItems.Where(i => i.SelectedQuantity > 0)
						.Select(i => new PDCSerialBatch { SerialBatchNumber = i.Number, Quantity = i.SelectedQuantity, BinLocationName = i.BinLocation }).ToList();
					// The material's quantity becomes the sum of the rows, not the planned
					// quantity.
					Material.Quantity = selected;
					AL.CollectPDCBinLocationsForCurrentMaterial();
				}
				Screen.CloseScreen();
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
				// Callers get an empty bin rather than null.
				return new BinLocation();
			}
		}

		public void OnBinLocationCFLClicked()
		{
			try
			{
				// With no row selected, the chooser opens without a current bin.
				MaterialsEvents.OpenBinLocationChooser(AL, Screen, Material.WarehouseCode, AL.SelectedSerialBatchItem?.BinLocation);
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
				return MaterialsEvents.ValidateBinLocation(AL, binLocationCode, Material.WarehouseCode);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
				return false;
			}
		}

		#endregion

		/// <summary>
		/// A row of the batch in the bin, with the stock of the bin and of the warehouse.
		/// </summary>
		private SerialBatchItem NewItem(string batchNumber, string binLocationCode, decimal quantity)
		{
			List<SerialBatchItem> stock = AL.SerialBatchItems.Where(i => i.Number == batchNumber).ToList();
			// A bin that does not hold the batch gives the row an available quantity of 0.
			SerialBatchItem inBin = stock.FirstOrDefault(i => i.BinLocation == binLocationCode);
			return new SerialBatchItem
			{
				Number = batchNumber, Parent = Material.ItemCode, Warehouse = Material.WarehouseCode, BinLocation = binLocationCode, SelectedQuantity = quantity,
				AvailableQuantity = inBin != null ? inBin.AvailableQuantity : 0, UI_AvailableQuantity = inBin != null ? inBin.AvailableQuantity : 0,
				UI_WholeQuantity = stock.Sum(i => i.AvailableQuantity)
			};
		}

		private bool CheckQuantity(SerialBatchItem item, decimal quantity)
		{
			// Both bounds are inclusive: with 5 available, 0 and 5 pass and 5.5 is refused.
			if (quantity >= 0 && quantity <= item.AvailableQuantity) return true;
			ShowErrorMessage("QuantityMustBeNonNegativeAndNotGreaterThanAvailableQuantity", MaterialsEvents.FormatQuantity(AL, item.AvailableQuantity));
			return false;
		}

		/// <summary>
		/// UI_TotalQuantity of a row is what all rows of its batch take.
		/// </summary>
		private void UpdateQuantityFields()
		{
			// E.g. rows of one batch taking 2 and 3 both show 5.
			foreach (SerialBatchItem item in PickedItems)
				item.UI_TotalQuantity = PickedItems.Where(i => i.Number == item.Number).Sum(i => i.SelectedQuantity);
			// The footer compares the sum of all rows with the planned quantity.
			Screen.UpdateQuantityFields(PickedItems.Sum(i => i.SelectedQuantity), Material.PlannedQuantity, Material.InventoryUoM);
		}
	}
}
