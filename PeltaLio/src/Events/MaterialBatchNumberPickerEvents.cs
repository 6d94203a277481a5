using System;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IMaterialBatchNumberPickerEvents: the batches in stock in the material's
	/// warehouse, each with the quantity taken from it (legacy screen set, no bins).
	/// </summary>
	public class MaterialBatchNumberPickerEvents : EventsBase, IMaterialBatchNumberPickerEvents
	{
		protected new IMaterialBatchNumberPickerScreen Screen
		{
			get { return (IMaterialBatchNumberPickerScreen)base.Screen; }
		}

		private PDCMaterial Material
		{
			get { return AL.SerialBatchPickerCurrentMaterial; }
		}

		public MaterialBatchNumberPickerEvents(IMaterialBatchNumberPickerScreen screen)
			: base(screen)
		{
		}

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
				Screen.SetInformationTextBoxes(Material);
				// One row per batch with its stock in the whole warehouse.
				using (PDCService svc = new PDCService())
					AL.SerialBatchItems = svc.Instance.GetAvailableSerialBatchNumbers(BLRequestCtx, Material.ItemCode, Material.WarehouseCode)
						.GroupBy(i => i.Number).Select(g => g.First()).ToList();
				// Each batch starts from the warehouse stock and from what the material's lines
				// already take of it. The lines are summed by number, so lines of 3 and 2 for one
				// batch show as 5.
				foreach (SerialBatchItem item in AL.SerialBatchItems)
				{
					// This screen set has no bins, so the bin of the stock row is dropped.
					item.BinLocation = null;
					item.AvailableQuantity = item.UI_WholeQuantity;
					// A batch the material has no line for starts at 0.
					item.SelectedQuantity = Material.SerialBatchNumbers.Where(sb => sb.SerialBatchNumber == item.Number).Sum(sb => sb.Quantity);
				}
				Screen.SetListDataSource(AL.SerialBatchItems, Material.SerialBatchNumbers);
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

		public void OnBatchNumberScanned(string batchNumber)
		{
			try
			{
				if (String.IsNullOrEmpty(batchNumber)) return;
				SerialBatchItem item = AL.SerialBatchItems.FirstOrDefault(i => i.Number == batchNumber);
				if (item == null)
				{
					ShowErrorMessage("NoBatchNumberFoundForNumberInSpecifiedWarehouse", batchNumber, Material.WarehouseCode);
					Screen.ClearBatchNumberField();
					Screen.FocusOnBatchNumberField();
					return;
				}
				Screen.SelectSerialBatchItem(item);
				// The field shows the batch's current quantity, which Update replaces and Add adds
				// to.
				Screen.SetBatchQuantityField(item.SelectedQuantity);
				Screen.FocusOnBatchQuantityField();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnSelectBatchNumber(SerialBatchItem item)
		{
			AL.SelectedSerialBatchItem = item;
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
				// In view mode the picker closes without writing anything back.
				if (AL.CurrentPDCBookingBookingMode != BookingMode.View)
				{
					// The total over all batches may equal the planned quantity but not exceed it.
					// Less is accepted.
					decimal selected = AL.SerialBatchItems.Sum(i => i.SelectedQuantity);
					if (selected > Material.PlannedQuantity)
					{
						ShowErrorMessage("SerialBatchQuantityError", MaterialsEvents.FormatQuantity(AL, Material.PlannedQuantity));
						return;
					}
					// Batches left at 0 get no line, and the lines carry no bin.
					Material.SerialBatchNumbers = AL.SerialBatchItems.Where(i => i.SelectedQuantity > 0)
						.Select(i => new PDCSerialBatch { SerialBatchNumber = i.Number, Quantity = i.SelectedQuantity }).ToList();
					// The material's quantity follows the batches, even when it is below the
					// planned one.
					Material.Quantity = selected;
					// Runs after the lines are replaced, so it sees the new ones.
					AL.CollectPDCBinLocationsForCurrentMaterial();
				}
				Screen.CloseScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnAddQuantity(decimal quantity)
		{
			try
			{
				SetSelectedQuantity(quantity, true);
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
				SetSelectedQuantity(quantity, false);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Add adds the quantity to the batch's, Update replaces it; the result may not exceed the
		/// batch's stock.
		/// </summary>
		private void SetSelectedQuantity(decimal quantity, bool add)
		{
			SerialBatchItem item = AL.SelectedSerialBatchItem;
			if (item == null)
			{
				ShowErrorMessage("YouShouldPickABatchNumberFirst");
				return;
			}
			// The rounded result is checked against the batch's stock: with 4 taken, Add 3 gives
			// 7, which is refused if the stock is 6. A negative entry is refused even in Add mode,
			// so Add never lowers a quantity.
			decimal selected = MaterialsEvents.RoundQuantity(AL, add ? item.SelectedQuantity + quantity : quantity);
			if (quantity < 0 || selected > item.AvailableQuantity)
			{
				ShowErrorMessage("QuantityMustBeNonNegativeAndNotGreaterThanAvailableQuantity", MaterialsEvents.FormatQuantity(AL, item.AvailableQuantity));
				return;
			}
			item.SelectedQuantity = selected;
			UpdateQuantityFields();
			Screen.ClearBatchQuantityField();
			Screen.ClearBatchNumberField();
			Screen.FocusOnBatchNumberField();
		}

		private void UpdateQuantityFields()
		{
			Screen.UpdateQuantityFields(AL.SerialBatchItems.Sum(i => i.SelectedQuantity), Material.PlannedQuantity, Material.InventoryUoM);
		}
	}
}
