using System;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IByProductsEvents: the good quantities and bins of the by-products in
	/// the legacy screen set.
	/// </summary>
	public class ByProductsEvents : EventsBase, IByProductsEvents
	{
		protected new IByProductsScreen Screen
		{
			get { return (IByProductsScreen)base.Screen; }
		}

		private PDCProduct SelectedProduct { get; set; }

		public ByProductsEvents(IByProductsScreen screen)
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
				Screen.SetListDataSource(AL.CurrentPDCBooking.ByProducts);
				// The bin can be edited only when at least one bin location exists.
				Screen.SetBinLocationEditable(AL.GetAllBinLocations().Count > 0);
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

		#endregion

		public void OnTextProductScanned(string productCode)
		{
			try
			{
				if (String.IsNullOrEmpty(productCode)) return;
				// Only by-products of this booking match, and only by exact, case-sensitive code.
				PDCProduct product = Screen.GetListDataSource().FirstOrDefault(p => p.ProductCode == productCode);
				if (product == null)
				{
					ShowErrorMessage("InvalidProductCode");
					Screen.ClearProductCodeField();
					Screen.FocusOnProductCodeField();
					return;
				}
				Screen.SelectProduct(product);
				Screen.FocusOnQuantityfield();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Sets the good quantity of the selected by-product and its bin.
		/// </summary>
		public void OnUpdateSelectedItem(decimal quantity, BinLocation binLocation)
		{
			try
			{
				// The quantity replaces the good quantity; add mode sums it instead.
				if (CheckQuantityAndBin(quantity, binLocation)) SetQuantityAndBin(quantity, binLocation);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Adds the quantity to the selected by-product's good quantity and sets its bin.
		/// </summary>
		public void OnAddSelectedItem(decimal quantity, BinLocation binLocation)
		{
			try
			{
				// E.g. a good quantity of 5 plus a scanned 3 gives 8, rounded only in a
				// PMX-managed warehouse.
				if (CheckQuantityAndBin(quantity, binLocation)) SetQuantityAndBin(SelectedProduct.CompletedQuantity + quantity, binLocation);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public BinLocation GetBinLocationByCode(string binLocationCode)
		{
			return AL.GetBinLocationByCode(binLocationCode);
		}

		public void OnFocusedProductChanged(PDCProduct product)
		{
			try
			{
				SelectedProduct = product;
				if (product == null) return;
				Screen.SetProductCodeField(product.ProductCode);
				Screen.SetUoMText(product.InventoryUoM);
				Screen.SetBinLocation(product.BinLocationName);
				Screen.ClearQuantityField();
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
				AL.PerformPDCBookingForMaterials();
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

		public void OnBinLocationCFLClicked()
		{
			try
			{
				if (SelectedProduct == null)
				{
					ShowErrorMessage("PleaseSelectAProductlFirst");
					return;
				}
				UI.NewSimpleChooserScreen(Screen, AL.GetBinLocationsByWarehouse(GetWarehouseCode(SelectedProduct)), Screen.GetBinLocation(), SimpleChooserKind.BinLocation, "BinLocation");
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// An empty bin is valid; any other must be a bin of the selected by-product's warehouse.
		/// </summary>
		public bool OnBinLocationValidate(string binLocationCode)
		{
			try
			{
				// With no by-product selected there is no warehouse to check against, so any code
				// passes.
				if (String.IsNullOrEmpty(binLocationCode) || SelectedProduct == null) return true;
				if (AL.ValidateWarehouseBinLocation(binLocationCode, GetWarehouseCode(SelectedProduct))) return true;
				// An unknown code comes back as a bin with a null code, which selects the "does
				// not exist" message.
				ShowErrorMessage(AL.GetBinLocationByCode(binLocationCode).BinLocationCode == null ? "BinLocationDoesNotExist" : "BinLocationsMustHaveSameWarehouse", binLocationCode);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
			// Also reached after an exception, so an error rejects the bin.
			return false;
		}

		#region Private methods

		private bool CheckQuantityAndBin(decimal quantity, BinLocation binLocation)
		{
			if (SelectedProduct == null)
			{
				ShowErrorMessage("PleaseSelectAProductlFirst");
				return false;
			}
			if (quantity < 0)
			{
				ShowErrorMessage("QuantityMustBeNonNegative");
				return false;
			}
			// binLocation must not be null, but an empty code passes.
			return OnBinLocationValidate(binLocation.BinLocationCode);
		}

		private void SetQuantityAndBin(decimal quantity, BinLocation binLocation)
		{
			SelectedProduct.CompletedQuantity = AL.CurrentPDCBooking.IsPmxManagedWarehouse ? AL.RoundDecimalQuantity(quantity) : quantity;
			// The bin is kept both as its internal number and as its code.
			SelectedProduct.BinLocation = binLocation.InternalNumber;
			SelectedProduct.BinLocationName = binLocation.BinLocationCode;
			Screen.RefreshByProductQuantity(SelectedProduct);
			Screen.ClearQuantityField();
			Screen.FocusOnProductCodeField();
		}

		/// <summary>
		/// The warehouse the product goes into, from the operation's planned product line.
		/// </summary>
		private string GetWarehouseCode(PDCProduct product)
		{
			// Asks the service on every call; nothing is cached.
			using (PDCService pdcService = new PDCService()) return pdcService.Instance.GetWarehouseCodeForProduct(BLRequestCtx, AL.CurrentPDCBooking.ProductionOrderOperationID, product.ProductCode);
		}

		#endregion
	}
}
