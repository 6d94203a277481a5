using System;
using System.Collections.Generic;
using System.Linq;
using BXPPSMobilePDCData;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IProductsAdvEvents: good and rejected quantities, bins or SSCCs of the
	/// main product and the by-products, and the way to their serial, batch and bin pickers.
	/// </summary>
	public class ProductsAdvEvents : EventsBase, IProductsAdvEvents
	{
		protected new IProductsAdvScreen Screen
		{
			get { return (IProductsAdvScreen)base.Screen; }
		}

		private PDCProduct SelectedProduct { get; set; }

		public ProductsAdvEvents(IProductsAdvScreen screen)
			: base(screen)
		{
		}

		#region Form events

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
				// The combined screen lists the main product first, then the by-products.
				List<PDCProduct> products = new List<PDCProduct>();
				if (AL.CurrentPDCBooking.MainProduct != null) products.Add(AL.CurrentPDCBooking.MainProduct);
				products.AddRange(AL.CurrentPDCBooking.ByProducts);

				Screen.ShowOrHidePmxFields(AL.IsPMXManagedWarehouse);
				Screen.SetInformationTextBoxes(AL.CurrentPDCBooking);
				Screen.SetBinLocationEditable(AL.GetAllBinLocations().Count > 0);
				Screen.SetListDataSource(products, AL.SelectedBinLocation);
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

		public void OnFocusedProductChanged(PDCProduct product)
		{
			try
			{
				SelectedProduct = product;
				if (product == null) return;
				Screen.SetProductCodeField(product.ProductCode);
				Screen.SetQuantityField(product.CompletedQuantity);
				Screen.SetRejectedQuantityField(product.RejectedQuantity);
				Screen.SetUoMText(product.InventoryUoM);
				Screen.SetBinLocation(product.BinLocationName);
				Screen.SetSSCC(product.SSCC);
				Screen.SetSerialBatchButtonEnabled(product.IsSerial || product.IsBatch);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Every serial or batch product needs numbers for its whole quantity and its required
		/// batch attributes set before the booking goes on to the materials.
		/// </summary>
		public void OnDonePressed()
		{
			try
			{
				foreach (PDCProduct product in Screen.GetListDataSource())
				{
					if ((product.IsSerial || product.IsBatch) && !AL.Configuration.PDCSkipProductSerialBatchQuantitiesScreen
						&& AL.CheckProductsNeedSerialBatchAdjusting(product))
					{
						Screen.SelectProduct(product);
						ShowErrorMessage("SerialBatchQuantityError", (product.CompletedQuantity + product.RejectedQuantity).ToString("N", AL.QuantityFormatInfo));
						return;
					}
					AL.SerialBatchPickerCurrentProduct = product;
					if (!AL.ValidatePDCBatchAttributesForCurrentProduct()) return;
					AL.CollectPDCBinLocationsForCurrentProduct();
				}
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

		public BinLocation GetBinLocationByCode(string binLocationCode)
		{
			return AL.GetBinLocationByCode(binLocationCode);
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

		public void ShowMessageInvalidBinLocationScanned(string binLocationCode)
		{
			ShowErrorMessage("BinLocationDoesNotExist", binLocationCode);
		}

		/// <summary>
		/// Sets the bin of the selected product; an empty bin clears it, a bin of another warehouse
		/// is refused.
		/// </summary>
		public void OnBinLocationScanned(BinLocation binLocation)
		{
			try
			{
				if (SelectedProduct == null) return;
				if (!OnBinLocationValidate(binLocation.BinLocationCode))
				{
					Screen.SetBinLocation(SelectedProduct.BinLocationName);
					return;
				}
				SelectedProduct.BinLocation = binLocation.InternalNumber;
				SelectedProduct.BinLocationName = binLocation.BinLocationCode;
				Screen.UpdateProductsOnScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// In a PMX-managed warehouse the screen asks this for a chosen SSCC, which is taken for the
		/// selected product when it is known. Otherwise an empty bin is valid, any other must be a
		/// bin of the selected product's warehouse.
		/// </summary>
		public bool OnBinLocationValidate(string binLocationCode)
		{
			try
			{
				if (AL.IsPMXManagedWarehouse)
				{
					SerialShippingContainer sscc = AL.GetSSCCByCode(binLocationCode);
					if (sscc != null) OnSSCCScanned(sscc);
					return sscc != null;
				}
				if (String.IsNullOrEmpty(binLocationCode) || SelectedProduct == null) return true;
				if (AL.ValidateWarehouseBinLocation(binLocationCode, GetWarehouseCode(SelectedProduct))) return true;
				ShowErrorMessage(AL.GetBinLocationByCode(binLocationCode).BinLocationCode == null ? "BinLocationDoesNotExist" : "BinLocationsMustHaveSameWarehouse", binLocationCode);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
			return false;
		}

		public void OnSerialBatchPressed()
		{
			try
			{
				if (SelectedProduct == null)
				{
					ShowErrorMessage("PleaseSelectAProductlFirst");
					return;
				}
				if (!SelectedProduct.IsSerial && !SelectedProduct.IsBatch)
				{
					ShowErrorMessage("ThisProductIsNotASerialNeitherABatchItem");
					return;
				}
				AL.SerialBatchPickerCurrentProduct = SelectedProduct;
				if (SelectedProduct.IsSerial) UI.NewProductSerialNumbersAdvScreen();
				else UI.NewProductBatchNumbersAdvScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Sets the good and rejected quantity of the selected product; the main product's are the
		/// booking's too. Once serial or batch numbers are entered, the quantities stay as they are.
		/// </summary>
		public void OnQuantityScanned(decimal completedQuantity, decimal rejectedQuantity)
		{
			try
			{
				if (SelectedProduct == null)
				{
					ShowErrorMessage("PleaseSelectAProductlFirst");
					return;
				}
				if (AL.CurrentPDCBooking.IsPmxManagedWarehouse)
				{
					completedQuantity = AL.RoundDecimalQuantity(completedQuantity);
					rejectedQuantity = AL.RoundDecimalQuantity(rejectedQuantity);
				}
				if (completedQuantity == SelectedProduct.CompletedQuantity && rejectedQuantity == SelectedProduct.RejectedQuantity) return;
				string error = completedQuantity < 0 ? "QuantityMustBeNonNegative" : rejectedQuantity < 0 ? "RejectedQuantityMustBeNonNegative"
					: (SelectedProduct.IsSerial || SelectedProduct.IsBatch) && SelectedProduct.SerialBatchNumbers.Count > 0 ? "QuantityCanNotBeChanged" : null;
				if (error != null)
				{
					ShowErrorMessage(error);
					Screen.SetQuantityField(SelectedProduct.CompletedQuantity);
					Screen.SetRejectedQuantityField(SelectedProduct.RejectedQuantity);
					return;
				}
				SelectedProduct.CompletedQuantity = completedQuantity;
				SelectedProduct.RejectedQuantity = rejectedQuantity;
				if (SelectedProduct == AL.CurrentPDCBooking.MainProduct)
				{
					AL.CurrentPDCBooking.CompletedQuantity = completedQuantity;
					AL.CurrentPDCBooking.RejectedQuantity = rejectedQuantity;
				}
				Screen.RefreshByProductQuantity(SelectedProduct);
				Screen.UpdateProductsOnScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Splits the good quantity of a product without serial or batch numbers over bins; a
		/// serial or batch product gets its bins with its numbers.
		/// </summary>
		public void OnBinLocationButtonPressed()
		{
			try
			{
				if (SelectedProduct == null)
				{
					ShowErrorMessage("PleaseSelectAProductlFirst");
					return;
				}
				if (SelectedProduct.IsSerial || SelectedProduct.IsBatch)
				{
					ShowErrorMessage("ThisFunctionIsNotAvailableForSerialBatchItems", UI.TranslateText("SerialBatch"));
					return;
				}
				AL.SerialBatchPickerCurrentProduct = SelectedProduct;
				UI.NewProductBinLocationPickerAdvScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnSSCCCFLClicked()
		{
			try
			{
				// A copy, because the chooser's New adds the generated SSCC to its list and AppLogic
				// adds it to the cached one.
				UI.NewSimpleChooserScreen(Screen, new List<SerialShippingContainer>(AL.GetAllSSCC()), AL.SelectedSSCC, SimpleChooserKind.SerialShippingContainer, "SSCC");
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public SerialShippingContainer GetSSCCByCode(string sscc)
		{
			try
			{
				return AL.GetSSCCByCode(sscc);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
			return null;
		}

		/// <summary>
		/// The SSCC goes with the selected product; an empty or unknown code clears it.
		/// </summary>
		public void OnSSCCScanned(SerialShippingContainer sscc)
		{
			try
			{
				AL.SelectedSSCC = sscc;
				if (SelectedProduct == null) return;
				SelectedProduct.SSCC = sscc == null ? null : sscc.SSCC;
				Screen.SetSSCC(SelectedProduct.SSCC);
				Screen.UpdateProductsOnScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#region Private methods

		/// <summary>
		/// The warehouse the product goes into, from the operation's planned product line.
		/// </summary>
		private string GetWarehouseCode(PDCProduct product)
		{
			using (PDCService pdcService = new PDCService()) return pdcService.Instance.GetWarehouseCodeForProduct(BLRequestCtx, AL.CurrentPDCBooking.ProductionOrderOperationID, product.ProductCode);
		}

		#endregion
	}
}
