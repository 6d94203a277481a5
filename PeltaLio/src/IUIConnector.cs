using System;
using System.Collections;
using AppLogicBaseInterfaces;
using BLServicesBaseInterfaces;
using BxServiceCommon.Data;
using BXPPSMobilePDCServices;
using PeltaLio.Screens;

namespace PeltaLio
{
	/// <summary>
	/// What the application logic needs from the user interface: messages, translation, navigation,
	/// the server connection and one factory per screen. Each factory returns a new screen that is
	/// already registered on the main form.
	/// </summary>
	public interface IUIConnector
	{
		#region Global
		Version ClientVersion { get; }
		bool IsCustomizationDebugMode { get; }
		void SetServerNotification(IBLServerNotification serverNotification);
		void Reset();
		BLServerConfiguration GetBLServerConfiguration();
		/// <summary>
		/// Takes first and last names separately. The item events format names through the
		/// NameFormatUniversal text instead.
		/// </summary>
		string GetFormattedEmployeeName(string first, string last);
		IPDCServices GetOnlineServerServices(Uri serverURL, string accessToken, string serviceContext, string contextUser, string contextPassword, string language);
		#endregion

		#region Messages and framework services
		void ShowErrorMessage(string message);
		void ShowWarningMessage(string message);
		void ShowInformationMessage(string message);
		void ShowErrorMessage(string message, string details);
		void ShowWarningMessage(string message, string details);
		void ShowInformationMessage(string message, string details);
		void LogError(string text);
		void LogWarning(string text);
		void LogInformation(string text);
		/// <summary>
		/// Gives the text of the resource key, formatted with the arguments; an unknown key comes
		/// back as it is.
		/// </summary>
		string TranslateText(string messageID, params object[] args);
		/// <summary>
		/// The item events pass every exception they catch here, so each handler ends without
		/// rethrowing.
		/// </summary>
		void HandleException(Exception ex);
		/// <summary>
		/// On timeout the item events return to the work-center login screen through this, after
		/// clearing the employee.
		/// </summary>
		void GoBackToScreen(IMScreenServices screen);
		void ResumeUI();
		void SuspendUI();
		string GetTerminalID();
		void PassAdminInfoAndVersionsToUI(AdminInfo adminInfo, Version serverVersion, Version clientVersion);
		void ShowInformationMessageBox(string message);
		void ShowErrorMessageBox(string message);
		void ShowWarningMessageBox(string message);
		bool ShowYesNoMessageBox(string message);
		#endregion

		#region Screens
		ISplashScreen NewSplashScreen();
		ILoginScreen NewLoginScreen();
		IPTMScreen NewPTMScreen();
		IStartJobScreen NewStartJobScreen();
		IStartJobScreen NewStartJobScreen(string operationID);
		/// <summary>
		/// The id comes back with the chosen item to the parent's OnItemSelectedByChooser. The item
		/// events pass the kind's name as id and compare against it there.
		/// </summary>
		ISimpleChooserScreen NewSimpleChooserScreen(IChooserParent parentScreen, IList dataSource, object focusedItem, SimpleChooserKind kind, string id);
		ISimpleChooserScreen NewSimpleChooserMultiSelectScreen(IChooserParent parentScreen, IList dataSource, object focusedItem, SimpleChooserKind kind, string id, object itemsToSelect);
		IRunningJobsScreen NewRunningJobsScreen();
		IStopJobScreen NewStopJobScreen();
		IMaterialsScreen NewMaterialsScreen();
		IMaterialsAdvScreen NewMaterialsAdvScreen();
		IMaterialBinLocationPickerAdvScreen NewMaterialBinLocationPickerAdvScreen();
		IProductBinLocationPickerAdvScreen NewProductBinLocationPickerAdvScreen();
		IJobConfirmationScreen NewJobConfirmationScreen();
		IMaterialSerialNumberPickerScreen NewMaterialSerialNumberPickerScreen();
		IMaterialSerialNumberPickerAdvScreen NewMaterialSerialNumberPickerAdvScreen();
		IMaterialBatchNumberPickerScreen NewMaterialBatchNumberPickerScreen();
		IMaterialBatchNumberPickerAdvScreen NewMaterialBatchNumberPickerAdvScreen();
		IByProductsScreen NewByProductsScreen();
		IProductsAdvScreen NewProductsAdvScreen();
		IProductSerialNumbersScreen NewProductSerialNumbersScreen();
		IProductSerialNumbersAdvScreen NewProductSerialNumbersAdvScreen();
		IProductBatchNumbersScreen NewProductBatchNumbersScreen();
		IProductBatchNumbersAdvScreen NewProductBatchNumbersAdvScreen();
		IApproveScreen NewApproveScreen();
		IMessageBoxScreen NewMessageBoxScreen(IMessageBoxParent parentScreen, MessageType messageType, string message, string button1TextID, string button2TextID, string button3TextID, string msgBoxId);
		IMainMenuScreen NewMainMenuScreen();
		IQCLoginScreen NewQCLoginScreen();
		IQCMenuScreen NewQCMenuScreen();
		IQCOperationSelectionScreen NewQCoperationSelectionScreen();
		IQCResultsScreen NewQCResultsScreen();
		IQCParameterValueScreen NewQCParameterValueScreen();
		IPTMLogScreen NewPTMLogScreen();
		IQCOutsourcedOperationSelectionScreen NewQCOutsourcedOperationSelectionScreen();
		IWorkshopMonitorScreen NewWorkshopMonitorScreen();
		IWCLoginScreen NewWCLoginScreen();
		IWCJListScreen NewWCJListScreen();
		/// <summary>
		/// Takes no arguments: the item events read the selected entry or ticket from the
		/// application logic, and null there means a new one.
		/// </summary>
		IWCJItemScreen NewWCJItemScreen();
		IWCTListScreen NewWCTListScreen();
		/// <summary>
		/// Same as the journal item screen: a null selected ticket means a new ticket.
		/// </summary>
		IWCTItemScreen NewWCTItemScreen();
		IBatchAttributesScreen NewBatchAttributesScreen();
		IBatchAttributePickerScreen NewBatchAttributePickerScreen();
		#endregion
	}
}
