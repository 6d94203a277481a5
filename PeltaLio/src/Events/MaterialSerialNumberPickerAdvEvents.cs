using System;
using System.Collections.Generic;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IMaterialSerialNumberPickerAdvEvents: scanning a serial number of the
	/// material's stock picks it with its bin, scanning it again removes it.
	/// </summary>
	public class MaterialSerialNumberPickerAdvEvents : EventsBase, IMaterialSerialNumberPickerAdvEvents
	{
		protected new IMaterialSerialNumberPickerAdvScreen Screen
		{
			get { return (IMaterialSerialNumberPickerAdvScreen)base.Screen; }
		}

		private PDCMaterial Material
		{
			get { return AL.SerialBatchPickerCurrentMaterial; }
		}

		private List<SerialBatchItem> SelectedItems { get; set; }

		public MaterialSerialNumberPickerAdvEvents(IMaterialSerialNumberPickerAdvScreen screen)
			: base(screen)
		{
		}

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
				Screen.SetInformationTextBoxes(Material, AL.CurrentPDCBooking);
				// Serial numbers of every warehouse, so that one of another warehouse is told apart
				// from an unknown one.
				using (PDCService svc = new PDCService())
					AL.SerialBatchItems = svc.Instance.GetAvailableSerialBatchNumbers(BLRequestCtx, Material.ItemCode, null);
				// The serial numbers of a stored booking (opened to view or modify) have left the stock.
				AL.SerialBatchItems.AddRange(Material.SerialBatchNumbers.Where(sb => !AL.SerialBatchItems.Any(i => i.Number == sb.SerialBatchNumber)).Select(sb => new SerialBatchItem
					{ Number = sb.SerialBatchNumber, Parent = Material.ItemCode, Warehouse = Material.WarehouseCode, BinLocation = sb.BinLocationName }).ToList());
				// The material's numbers, including those added above, start as selected.
				SelectedItems = AL.SerialBatchItems.Where(i => Material.SerialBatchNumbers.Any(sb => sb.SerialBatchNumber == i.Number)).ToList();
				// A serial number is always one unit, so the totals count rows.
				SelectedItems.ForEach(i => i.SelectedQuantity = 1);
				Screen.SetListDataSource(SelectedItems);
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

		public void OnSerialNumberScanned(string serialNumber)
		{
			try
			{
				if (String.IsNullOrEmpty(serialNumber)) return;
				// Scanning a selected number again removes it.
				SerialBatchItem item = SelectedItems.FirstOrDefault(i => i.Number == serialNumber);
				if (item != null)
				{
					Screen.RemoveSerialNumberItem(item);
					SelectedItems.Remove(item);
					ShowInformationMessage("SerialNumberRemoved", serialNumber);
				}
				else
				{
					item = AL.SerialBatchItems.FirstOrDefault(i => i.Number == serialNumber);
					// A number found nowhere and one found only in another warehouse get different
					// messages.
					if (item == null) ShowErrorMessage("NoSerialNumberFoundForNumber", serialNumber);
					else if (item.Warehouse != Material.WarehouseCode) ShowErrorMessage("SerialBatchNumberMustHaveSameWarehouse", serialNumber);
					else
					{
						item.SelectedQuantity = 1;
						Screen.AddSerialNumberItem(item);
						if (!SelectedItems.Contains(item)) SelectedItems.Add(item);
						Screen.SelectSerialBatchItem(item);
					}
				}
				// Totals and the field are reset on every branch, also after an error message.
				UpdateQuantityFields();
				Screen.ClearSerialNumberField();
				Screen.FocusOnSerialNumberField();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnSelectSerialNumber(SerialBatchItem item)
		{
			AL.SelectedSerialBatchItem = item;
		}

		public void OnDeletePressed()
		{
			try
			{
				SerialBatchItem item = AL.SelectedSerialBatchItem;
				// The selection is shared through AL, so it must belong to this list.
				if (item == null || !SelectedItems.Contains(item))
				{
					ShowErrorMessage("YouShouldPickASerialNumberFirst");
					return;
				}
				Screen.RemoveSerialNumberItem(item);
				SelectedItems.Remove(item);
				if (AL.SelectedSerialBatchItem == item) AL.SelectedSerialBatchItem = null;
				UpdateQuantityFields();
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
				if (AL.CurrentPDCBookingBookingMode != BookingMode.View)
				{
					// The planned quantity is cut to whole units: with 2.9 planned, at most 2
					// numbers are accepted.
					if (SelectedItems.Count > (int)Material.PlannedQuantity)
					{
						ShowErrorMessage("SerialBatchQuantityError", (int)Material.PlannedQuantity);
						return;
					}
					// Each line carries the bin of its serial number's stock row.
					Material.SerialBatchNumbers = SelectedItems.Select(i => new PDCSerialBatch { SerialBatchNumber = i.Number, Quantity = 1, BinLocationName = i.BinLocation }).ToList();
					// The quantity becomes the number of serials, even when it is below the
					// planned one.
					Material.Quantity = SelectedItems.Count;
					AL.CollectPDCBinLocationsForCurrentMaterial();
				}
				Screen.CloseScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		private void UpdateQuantityFields()
		{
			Screen.UpdateQuantityFields(SelectedItems.Count, (int)Material.PlannedQuantity, Material.InventoryUoM);
		}
	}
}
