using System;
using System.Collections.Generic;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;
using BXPPSMobilePDCServices;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IQCOutsourcedOperationSelectionEvents: the outsourced operation, the
	/// supplier who did it and his delivery are chosen here, then checked on the QC results screen.
	/// </summary>
	public class QCOutsourcedOperationSelectionEvents : EventsBase, IQCOutsourcedOperationSelectionEvents
	{
		/// <summary>
		/// The cast fails if the base screen is not an IQCOutsourcedOperationSelectionScreen.
		/// </summary>
		protected new IQCOutsourcedOperationSelectionScreen Screen
		{
			get { return (IQCOutsourcedOperationSelectionScreen)base.Screen; }
		}

		/// <summary>
		/// The selection is kept here and handed to AL only on OK, as QCMenuEvents does once every
		/// lookup succeeded.
		/// </summary>
		private Operation SelectedOperation { get; set; }
		private BusinessPartner SelectedSupplier { get; set; }
		private Delivery SelectedDelivery { get; set; }

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen</param>
		public QCOutsourcedOperationSelectionEvents(IQCOutsourcedOperationSelectionScreen screen)
			: base(screen)
		{
		}

		#region IQCOutsourcedOperationSelectionEvents implementation

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public override void OnUnload()
		{
			try
			{
				base.OnUnload();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public override void OnTimeOut()
		{
			try
			{
				AL.QCTimeOut();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnOperationIDScanned(string operationID)
		{
			try
			{
				Operation operation = null;
				if (!string.IsNullOrEmpty(operationID))
				{
					using (PDCService proxy = new PDCService())
					{
						operation = proxy.Instance.GetOperationByIDQC(BLRequestCtx, operationID);
					}
					if (operation == null)
					{
						Screen.ClearOperationField();
						Screen.FocusOnOperationField();
						ShowErrorMessage("NoOperationFound", operationID);
					}
					else
						Screen.FillOperationField(operation);
				}
				// The field is validated again after every fill, so the same operation keeps the
				// supplier and delivery chosen for it.
				if (operation != null && SelectedOperation != null && operation.Code == SelectedOperation.Code)
					return;
				SelectedOperation = operation;
				// Clears the supplier and, with it, the delivery, because both were checked
				// against the old operation.
				SelectSupplier(null);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnSupplierCodeEntered(string supplierCode)
		{
			try
			{
				if (string.IsNullOrEmpty(supplierCode))
				{
					// An empty field also drops the delivery.
					SelectSupplier(null);
					return;
				}
				if (!CheckOperation())
					return;
				BusinessPartner supplier;
				using (PDCService proxy = new PDCService())
				{
					// Null unless the supplier is assigned to the selected operation.
					supplier = proxy.Instance.GetSupplierBySupplierCodeAndOperationID(BLRequestCtx, supplierCode, SelectedOperation.Code);
				}
				if (supplier == null)
				{
					// A failed lookup clears the supplier field and the delivery as well.
					SelectSupplier(null);
					Screen.FocusOSupplierField();
					ShowErrorMessage("NoSupplierFoundForCodeOrSupplierIsNotAssignedToSelectedOperation", supplierCode);
				}
				else if (SelectedSupplier == null || supplier.Code != SelectedSupplier.Code)
					SelectSupplier(supplier);
				else
					Screen.FillSupplierField(supplier);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnDeliveryNumberEntered(string deliveryNumber)
		{
			try
			{
				if (string.IsNullOrEmpty(deliveryNumber))
				{
					SelectedDelivery = null;
					return;
				}
				// Checks the operation as well as the supplier, since the delivery lookup needs
				// both codes.
				if (!CheckSupplier())
					return;
				int docNumber;
				// Reset before parsing, so a number that is not an int leaves no delivery. For
				// example, "12a" shows the not-found message.
				SelectedDelivery = null;
				if (int.TryParse(deliveryNumber, out docNumber))
				{
					using (PDCService proxy = new PDCService())
					{
						// Null unless the delivery belongs to both the selected operation and the
						// selected supplier.
						SelectedDelivery = proxy.Instance.GetDeliveryByNumberSupplierCodeAndOperationID(BLRequestCtx, docNumber, SelectedOperation.Code, SelectedSupplier.Code);
					}
				}
				if (SelectedDelivery == null)
				{
					Screen.ClearDeliveryField();
					Screen.FocusOnDeliveryField();
					ShowErrorMessage("NoDeliveryFoundForNumberOrDeliveryDoesNotBelongToSelectedOperationOrSupplier", deliveryNumber);
				}
				else
					Screen.FillDeliveryfield(SelectedDelivery);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnOpenSupplierCFL()
		{
			try
			{
				if (!CheckOperation())
					return;
				List<BusinessPartner> suppliers;
				using (PDCService proxy = new PDCService())
				{
					suppliers = proxy.Instance.QuerySuppliersForOperation(BLRequestCtx, SelectedOperation.Code);
				}
				UI.NewSimpleChooserScreen(Screen, suppliers, SelectedSupplier, SimpleChooserKind.BusinessPartner, SimpleChooserKind.BusinessPartner.ToString());
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnOpenDeliveryCFL()
		{
			try
			{
				if (!CheckSupplier())
					return;
				List<Delivery> deliveries;
				using (PDCService proxy = new PDCService())
				{
					deliveries = proxy.Instance.QueryDeliveriesForOperationAndSupplier(BLRequestCtx, SelectedOperation.Code, SelectedSupplier.Code);
				}
				// The delivery names are set on the screen before the chooser lists them.
				Screen.SetDeliveryNames(deliveries);
				UI.NewSimpleChooserScreen(Screen, deliveries, SelectedDelivery, SimpleChooserKind.Delivery, SimpleChooserKind.Delivery.ToString());
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// A chosen item goes through the same checks as a typed code.
		/// </summary>
		public void OnItemSelectedByChooser(string id, object item)
		{
			// The id must be the kind's ToString, as passed when the chooser was opened. A chosen
			// delivery comes back as its UICode and is parsed like a typed number.
			if (id == SimpleChooserKind.BusinessPartner.ToString() && item is BusinessPartner)
				OnSupplierCodeEntered(((BusinessPartner)item).Code);
			else if (id == SimpleChooserKind.Delivery.ToString() && item is Delivery)
				OnDeliveryNumberEntered(((Delivery)item).UICode);
		}

		public void OnOkPressed()
		{
			try
			{
				// Covers the operation and the supplier; the delivery is checked next.
				if (!CheckSupplier())
					return;
				if (SelectedDelivery == null)
				{
					ShowErrorMessage("PleaseSelectADeliveryFirst");
					Screen.FocusOnDeliveryField();
					return;
				}

				List<OperationParameter> parameters;
				using (PDCService proxy = new PDCService())
				{
					// The parameters are fetched before AL is touched, so a failing call leaves
					// the previous QC selection in place.
					parameters = proxy.Instance.QueryOperationParameters(BLRequestCtx, SelectedOperation.Code);
				}
				AL.QCSelectedOperation = SelectedOperation;
				AL.QCSelectedSupplier = SelectedSupplier;
				AL.QCSelectedDelivery = SelectedDelivery;
				// False marks outsourced mode, telling the results screen to read the supplier and
				// delivery.
				AL.QCIsInhouseMode = false;
				AL.QCOperationParameters = parameters;

				UI.NewQCResultsScreen();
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

		#endregion

		/// <summary>
		/// Shows the supplier; a delivery belongs to one supplier, so it is cleared.
		/// </summary>
		private void SelectSupplier(BusinessPartner supplier)
		{
			SelectedSupplier = supplier;
			SelectedDelivery = null;
			Screen.FillSupplierField(supplier);
			Screen.FillDeliveryfield(null);
		}

		/// <summary>
		/// False, with the message, while no operation is selected.
		/// </summary>
		private bool CheckOperation()
		{
			if (SelectedOperation != null)
				return true;
			ShowErrorMessage("PleaseTypeAValidOperationIDFirst");
			Screen.FocusOnOperationField();
			return false;
		}

		/// <summary>
		/// False, with the message, while no operation or no supplier is selected.
		/// </summary>
		private bool CheckSupplier()
		{
			if (!CheckOperation())
				return false;
			if (SelectedSupplier != null)
				return true;
			ShowErrorMessage("PleaseSelectASupplierFirst");
			Screen.FocusOSupplierField();
			return false;
		}
	}
}
