using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the QC Results screen reports to its logic.
	/// </summary>
	public interface IQCResultsEvents
	{
		void OnLoad();
		void OnActivate();
		void OnUnload();
		void OnTimeOut();
		void OnButtonSetValuePressed();
		void OnButtonGoodPressed(decimal quantity);
		void OnButtonRejectedPressed(decimal quantity);
		void OnButtonRepairablePressed(decimal quantity);
		void OnCancelPressed();
		void OnSelecteParameterChanged(OperationParameter parameter);
	}
}
