using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the QC Outsourced Operation Selection screen offers its events.
	/// </summary>
	public interface IQCOutsourcedOperationSelectionScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent
	{
		/// <summary>
		/// Operation, delivery and supplier each have a clear, focus and fill call; the supplier is
		/// filled from a BusinessPartner.
		/// </summary>
		void ClearOperationField();
		void FocusOnOperationField();
		void FillOperationField(Operation operation);
		void ClearDeliveryField();
		void FocusOnDeliveryField();
		void FillDeliveryfield(Delivery delivery);
		void ClearSupplierField();
		void FocusOSupplierField();
		void FillSupplierField(BusinessPartner supplier);
		void CloseScreen();
		void SetDeliveryNames(List<Delivery> deliveries);
	}
}
