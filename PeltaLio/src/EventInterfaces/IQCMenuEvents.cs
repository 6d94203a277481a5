using BXPPSMobilePDCData;

namespace PeltaLio.EventInterfaces
{
	/// <summary>
	/// What the QC Menu screen reports to its logic.
	/// </summary>
	public interface IQCMenuEvents
	{
		void OnLoad();
		void OnActivate();
		void OnTimeOut();
		void OnUnload();
		void OnInHousePressed();
		void OnOutSourcedPressed();
		void OnCancelPressed();
		void OnOperationSelected(OperationToQC operationToQC);
		void OnReloadPressed();
		void OnFocusedChanged(object item);
	}
}
