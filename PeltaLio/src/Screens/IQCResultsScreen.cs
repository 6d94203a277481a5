using System.Collections.Generic;
using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the QC Results screen offers its events.
	/// </summary>
	public interface IQCResultsScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices
	{
		void SetOperationField(Operation operation);
		void SetWorkCenterField(WorkCenter workCenter);
		void SetEmployeeField(Employee employee);
		/// <summary>
		/// Total, OK and rejected quantities are always set together in this one call, as decimals.
		/// </summary>
		void SetQuantityField(decimal total, decimal ok, decimal rejected);
		void SetUIFieldsInParameters(List<OperationParameter> parameters);
		void SetListValues(List<OperationParameter> parameters);
		void CloseScreen();
		/// <summary>
		/// Updates a single parameter, where SetListValues takes the whole list.
		/// </summary>
		void RefreshParameter(OperationParameter parameter);
		void SetFocusedParameter(OperationParameter parameter);
		void SetSupplierField(BusinessPartner supplier);
		void SetDeliveryField(Delivery delivery);
	}
}
