using BXPPSMobilePDCData;

namespace PeltaLio.Screens
{
	/// <summary>
	/// What the Start Job screen offers its events.
	/// </summary>
	public interface IStartJobScreen : IBXPPSMobilePDCScreenBase, AppLogicBaseInterfaces.IMScreenServices, AppLogicBaseCustomization.IMScreenCustomizationServices, IChooserParent, IMessageBoxParent
	{
		void SetCancelButtonCaption(bool comesFromRunningJobsScreen);
		void CloseScreen();
		void ClearOperationWorkCenterAndDetailsFields();
		/// <summary>
		/// The default work center is a bare code string, while FillWorkCenterCode takes the whole
		/// WorkCenter.
		/// </summary>
		void FillDefaultWorkCenterCode(string workCenterCode);
		void SetWorkCenterEditable(bool isEditable);
		void SetOperationCFLEnabled(bool isEnabled);
		void SetSimplePDCModeControlState();
		void FocusOnOperationField();
		void FocusOnWorkCenterField();
		void FillOperation(Operation operation);
		void FillWorkCenterCode(WorkCenter workCenter);
		/// <summary>
		/// The approve button is switched on or off by the caller; these calls hold no rule of
		/// their own for it.
		/// </summary>
		void SetButtonApproveEnabled(bool enabled);
		void EmptyWorkCenter();
		void SetCoWorkersEditable(bool isEditable);
	}
}
