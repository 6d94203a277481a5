/*
 * Creates every screen the application logic asks for, registers each one with the main form, and
 * returns it through its PeltaLio interface. It also routes messages, logging, translation and UI
 * suspend/resume calls to the framework base class. The constructor reads the stored window and
 * display settings. It also hands the base a static callback that writes the window position back
 * when the main form raises its save event, so the next start restores it. The two chooser
 * factories first find the innermost focused control and register the chooser against it.
 */
using System;
using System.Drawing;
//----- Interface dependencies
using System.Reflection;
using BxServiceCommon.Data;
using System.Windows.Forms;
using BLServicesBaseInterfaces;
using System.Collections.Generic;
//------ Customization dependencies
using PeltaLio;
using BXMobileClientFramework;
using BXPPSMobilePDCClient.Screens;
using BXPPSMobilePDCServices;
using PeltaLio.Screens;
using BXMobileClientFramework.Controls;


namespace BXPPSMobilePDCClient.Services
{
	/// <summary>
	/// Acts as the PeltaLio IUIConnector for the PDC client, on top of the framework's
	/// UIConnectorBase, which supplies MainForm, the message and log methods, and the terminal and
	/// process identifiers used here.
	/// </summary>
	public class UIConnector: BXMobileClientFramework.UI.UIConnectorBase, PeltaLio.IUIConnector
	{
		#region New screens creators

		/// <summary>
		/// Gives the base a fixed relative folder path made of two segments; this class never
		/// combines it with a root folder.
		/// </summary>
		public override string DataFolder
		{
			get
			{
				return @"ALDERO Software\ALDERO Mobile PDC";
			}
		}

		public override Version ClientVersion
		{
			// The version is read from the assembly that contains PeltaLio.AppLogic, not from this
			// client assembly, so it follows whatever version that library carries.
			get { return Assembly.GetAssembly(typeof(PeltaLio.AppLogic)).GetName().Version; }
		}

		public bool DemoMode { get; set; }

		public bool TesterMode { get; set; }

		protected override Type LanguageType
		{
			get
			{
				return typeof(VelviVan.L);
			}
		}

		protected override string UILanguage
		{
			get
			{
				// The language name comes straight from user settings; the base pairs it with
				// LanguageType.
				return Properties.Settings.Default.UILanguage;
			}
		}

		/// <summary>
		/// FontSize is stored as text and converted with Enum.Parse, which also accepts a numeric
		/// string. A value that is neither a LayoutSize member name nor a number throws
		/// ArgumentException, and the connector is not created. The position, normal position and
		/// maximized values passed here are the ones MainForm_SaveScreenPosition last saved.
		/// </summary>
		public UIConnector(bool testMode, bool customizationDebugMode)
			: base(testMode, customizationDebugMode, Properties.Settings.Default.DesktopMode, (LayoutSize)Enum.Parse(typeof(LayoutSize), Properties.Settings.Default.FontSize), Properties.Settings.Default.ScreenPosition, Properties.Settings.Default.ScreenPositionNormal, Properties.Settings.Default.Maximized, MainForm_SaveScreenPosition, Properties.Settings.Default.CompanyLogo)
		{
			
		}

		/// <summary>
		/// Static handler given to the base constructor. It copies all three window values into
		/// settings and calls Save, so they persist even if only one of them changed.
		/// </summary>
		static void MainForm_SaveScreenPosition(object sender, BXMobileClientFramework.UI.FormBase.SaveScreenPositionEventArgs e)
		{
			Properties.Settings.Default.ScreenPosition = e.ScreenPosition;
			Properties.Settings.Default.ScreenPositionNormal = e.ScreenPositionNormal;
			Properties.Settings.Default.Maximized = e.Maximized;
			Properties.Settings.Default.Save();
		}

		#endregion

		#region Cresten ScreenBase

		#region Screens
		/// <summary>
		/// Each factory below follows the same pattern: create a new screen and register it with
		/// MainForm before returning it. A screen that skipped RegisterScreen would be returned to
		/// the caller unknown to the main form.
		/// </summary>
		public ISplashScreen NewSplashScreen()
		{
			SplashScreen result = new SplashScreen();
			MainForm.RegisterScreen(result);

			return result;
		}
		public ILoginScreen NewLoginScreen()
		{
			var result = new LoginScreen();
			MainForm.RegisterScreen(result);

			return result;
		}
		public IPTMScreen NewPTMScreen()
		{
			var result = new PTMScreen();
			MainForm.RegisterScreen(result);

			return result;
		}
		public IStartJobScreen NewStartJobScreen()
		{
			var result = new StartJobScreen();
			MainForm.RegisterScreen(result);

			return result;
		}

		/// <summary>
		/// Same as the parameterless overload, except that the scanned operation ID is set before
		/// registration. The screen therefore already carries it when MainForm takes it over.
		/// </summary>
		public IStartJobScreen NewStartJobScreen(string operationID)
		{
			var result = new StartJobScreen();
			result.ScannedOperationID = operationID;
			MainForm.RegisterScreen(result);

			return result;
		}
		public ISimpleChooserScreen NewSimpleChooserScreen(IChooserParent parentScreen, System.Collections.IList dataSource, object focusedItem, SimpleChooserKind kind, string id)
		{
			// Cast to ContainerControl; if MainForm is not one, this throws InvalidCastException.
			// A null MainForm makes the cast yield null, so reading ActiveControl throws
			// NullReferenceException.
			Control ctrl = ((ContainerControl)MainForm).ActiveControl;
			if (ctrl != null)
			{
				// Descends through nested containers to the innermost focused control. For
				// example, a form whose active control is a panel, whose active control is a text
				// box, ends at the text box. The loop stops at a non-container or at a container
				// with no active control. If the form has no active control, ctrl stays null.
				while (ctrl is ContainerControl && ((ContainerControl)ctrl).ActiveControl != null)
					ctrl = ((ContainerControl)ctrl).ActiveControl;
			}

			SimpleChooserScreen result = new SimpleChooserScreen();
			// false and null select single-selection mode with no preselected items.
			result.SetupEvent(parentScreen, dataSource, focusedItem, kind, id, false, null);
			// The focused control found above, possibly null, is passed with the screen, unlike
			// the other factories, which register the screen alone.
			MainForm.RegisterScreen(result, ctrl);
			return result;
		}
		/// <summary>
		/// Identical to NewSimpleChooserScreen except that SetupEvent receives true and
		/// itemsToSelect, which turns on multiple selection with those items preselected.
		/// </summary>
		public ISimpleChooserScreen NewSimpleChooserMultiSelectScreen(IChooserParent parentScreen, System.Collections.IList dataSource, object focusedItem, SimpleChooserKind kind, string id, object itemsToSelect)
		{
			Control ctrl = ((ContainerControl)MainForm).ActiveControl;
			if (ctrl != null)
			{
				while (ctrl is ContainerControl && ((ContainerControl)ctrl).ActiveControl != null)
					ctrl = ((ContainerControl)ctrl).ActiveControl;
			}

			SimpleChooserScreen result = new SimpleChooserScreen();

			result.SetupEvent(parentScreen, dataSource, focusedItem, kind, id, true, itemsToSelect);
			MainForm.RegisterScreen(result, ctrl);
			return result;
		}
		public IRunningJobsScreen NewRunningJobsScreen()
		{
			var result = new RunningJobsScreen();
			MainForm.RegisterScreen(result);

			return result;
		}
		public IStopJobScreen NewStopJobScreen()
		{
			var result = new StopJobScreen();
			MainForm.RegisterScreen(result);

			return result;
		}
		public IMaterialsScreen NewMaterialsScreen()
		{
			var result = new MaterialsScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IMaterialsAdvScreen NewMaterialsAdvScreen()
		{
			var result = new MaterialsAdvScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IMaterialBinLocationPickerAdvScreen NewMaterialBinLocationPickerAdvScreen()
		{
			var result = new MaterialBinLocationPickerAdvScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IProductBinLocationPickerAdvScreen NewProductBinLocationPickerAdvScreen()
		{
			var result = new ProductBinLocationPickerAdvScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IJobConfirmationScreen NewJobConfirmationScreen()
		{
			var result = new JobConfirmationScreen();
			MainForm.RegisterScreen(result);

			return result;
		}
		public IMaterialSerialNumberPickerScreen NewMaterialSerialNumberPickerScreen()
		{
			var result = new MaterialSerialNumberPickerScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IMaterialSerialNumberPickerAdvScreen NewMaterialSerialNumberPickerAdvScreen()
		{
			var result = new MaterialSerialNumberPickerAdvScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IMaterialBatchNumberPickerScreen NewMaterialBatchNumberPickerScreen()
		{
			var result = new MaterialBatchNumberPickerScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IMaterialBatchNumberPickerAdvScreen NewMaterialBatchNumberPickerAdvScreen()
		{
			var result = new MaterialBatchNumberPickerAdvScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IByProductsScreen NewByProductsScreen()
		{
			var result = new ByProductsScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IProductsAdvScreen NewProductsAdvScreen()
		{
			var result = new ProductsAdvScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IProductSerialNumbersScreen NewProductSerialNumbersScreen()
		{
			var result = new ProductSerialNumbersScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IProductSerialNumbersAdvScreen NewProductSerialNumbersAdvScreen()
		{
			var result = new ProductSerialNumbersAdvScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IProductBatchNumbersScreen NewProductBatchNumbersScreen()
		{
			var result = new ProductBatchNumbersScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IProductBatchNumbersAdvScreen NewProductBatchNumbersAdvScreen()
		{
			var result = new ProductBatchNumbersAdvScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IApproveScreen NewApproveScreen()
		{
			var result = new ApproveScreen();
			MainForm.RegisterScreen(result);

			return result;
		}
		/// <summary>
		/// The box is fully configured by SetupEvent, including type, text, up to three button text
		/// IDs and an ID, before it is registered. The parent receives the result through
		/// IMessageBoxParent.
		/// </summary>
		public IMessageBoxScreen NewMessageBoxScreen(IMessageBoxParent parentScreen, MessageType messageType, string message, string button1TextID, string button2TextID, string button3TextID, string msgBoxId)
		{
			MessageBoxScreen screen = new MessageBoxScreen();

			screen.SetupEvent(parentScreen, messageType, message, button1TextID, button2TextID, button3TextID, msgBoxId);
			MainForm.RegisterScreen(screen);
			return screen;
		}
		public IMainMenuScreen NewMainMenuScreen()
		{
			var result = new MainMenuScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IQCLoginScreen NewQCLoginScreen()
		{
			var result = new QCLoginScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IQCMenuScreen NewQCMenuScreen()
		{
			var result = new QCMenuScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IQCOperationSelectionScreen NewQCoperationSelectionScreen()
		{
			var result = new QCOperationSelectionScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IQCResultsScreen NewQCResultsScreen()
		{
			var result = new QCResultsScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IQCParameterValueScreen NewQCParameterValueScreen()
		{
			var result = new QCParameterValueScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IPTMLogScreen NewPTMLogScreen()
		{
			var result = new PTMLogScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IQCOutsourcedOperationSelectionScreen NewQCOutsourcedOperationSelectionScreen()
		{
			var result = new QCOutsourcedOperationSelectionScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IWorkshopMonitorScreen NewWorkshopMonitorScreen()
		{
			var result = new WorkshopMonitorScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IWCLoginScreen NewWCLoginScreen()
		{
			var result = new WCLoginScreen();
			MainForm.RegisterScreen(result);
			return result;
		}

		public IWCJListScreen NewWCJListScreen()
		{
			var result = new WCJListScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IWCJItemScreen NewWCJItemScreen()
		{
			var result = new WCJItemScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IWCTListScreen NewWCTListScreen()
		{
			var result = new WCTListScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IWCTItemScreen NewWCTItemScreen()
		{
			var result = new WCTItemScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IBatchAttributesScreen NewBatchAttributesScreen()
		{
			var result = new BatchAttributesScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		public IBatchAttributePickerScreen NewBatchAttributePickerScreen()
		{
			var result = new BatchAttributePickerScreen();
			MainForm.RegisterScreen(result);
			return result;
		}
		#endregion

		#endregion

		#region Connect to server

		/// <summary>
		/// Builds the server configuration from saved settings through the base overload. The third
		/// argument is a fixed literal rather than a setting.
		/// </summary>
		public BLServerConfiguration GetBLServerConfiguration()
		{
			return base.GetBLServerConfiguration(Properties.Settings.Default.ServerURL, Properties.Settings.Default.Database,
				"", Properties.Settings.Default.Password, Properties.Settings.Default.Language);
		}
		#endregion

		#region UIConnectorBase

		public string GetFormattedEmployeeName(string first, string last)
		{
			// Name ordering is taken from the localized format, so the order of first and last
			// name can vary by UI language.
			return VelviVan.L.NameFormatFormat(first, last);
		}
		/// <summary>
		/// Each call creates a new PDCClient; nothing is cached here. Terminal ID, process ID and
		/// process user come from the base and are added to the caller's connection values.
		/// </summary>
		public IPDCServices GetOnlineServerServices(Uri serverURL, string accessToken, string serviceContext, string contextUser, string contextPassword, string language)
		{
			return new BXPPSMobilePDCClientServices.PDCClient(serverURL, accessToken, serviceContext, contextUser, contextPassword, language, GetTerminalID(), GetProcessID(), GetProcessUser());
		}

		#endregion

		#region Global

		public override Bitmap ProductLogo
		{
			get { return Properties.Resources.BXMobilePDC1; }
		}

		/// <summary>
		/// The getter returns true whatever the constructor's customizationDebugMode argument was,
		/// and the setter discards any value assigned.
		/// </summary>
		public bool IsCustomizationDebugMode
		{
			get
			{
				return true;
			}
			set { }
		}

		/// <summary>
		/// Hands the notification object to MainForm, which registers it; this method keeps no
		/// reference of its own.
		/// </summary>
		public void SetServerNotification(IBLServerNotification serverNotification)
		{
			MainForm.RegisterServerNotification(serverNotification);
		}
		#endregion
		#region explicit implementation (redirect replacing AppLogic)
		/// <summary>
		/// Explicit interface members are not callable by name inside the class. Each one therefore
		/// forwards to the base class's method of the same signature, so IUIConnector callers get
		/// the framework behavior unchanged.
		/// </summary>
		void IUIConnector.ShowErrorMessage(string message) { base.ShowErrorMessage(message); }
		void IUIConnector.ShowWarningMessage(string message) { base.ShowWarningMessage(message); }
		void IUIConnector.ShowInformationMessage(string message) { base.ShowInformationMessage(message); }
		void IUIConnector.ShowErrorMessage(string message, string details) { base.ShowErrorMessage(message, details); }
		void IUIConnector.ShowWarningMessage(string message, string details) { base.ShowWarningMessage(message, details); }
		void IUIConnector.ShowInformationMessage(string message, string details) { base.ShowInformationMessage(message, details); }
		void IUIConnector.LogError(string text) { base.LogError(text); }
		void IUIConnector.LogWarning(string text) { base.LogWarning(text); }
		void IUIConnector.LogInformation(string text) { base.LogInformation(text); }
		string IUIConnector.TranslateText(string messageID, object[] args) { return base.TranslateText(messageID, args); }
		void IUIConnector.HandleException(Exception ex) { base.HandleException(ex); }
		void IUIConnector.GoBackToScreen(AppLogicBaseInterfaces.IMScreenServices screen) { base.GoBackToScreen(screen); }
		void IUIConnector.ResumeUI() { base.ResumeUI(); }
		void IUIConnector.SuspendUI() { base.SuspendUI(); }
		/// <summary>
		/// Same identifier that GetOnlineServerServices passes to PDCClient, so the UI and service
		/// calls report one terminal.
		/// </summary>
		string IUIConnector.GetTerminalID() { return base.GetTerminalID(); }
		void IUIConnector.PassAdminInfoAndVersionsToUI(AdminInfo adminInfo, Version serverVersion, Version clientVersion) { base.PassAdminInfoAndVersionsToUI(adminInfo, serverVersion, clientVersion); }
		void IUIConnector.ShowInformationMessageBox(string message) { base.ShowInformationMessageBox(message); }
		void IUIConnector.ShowErrorMessageBox(string message) { base.ShowErrorMessageBox(message); }
		void IUIConnector.ShowWarningMessageBox(string message) { base.ShowWarningMessageBox(message); }
		/// <summary>
		/// Returns the user's answer from the base modal box: true for yes, false otherwise.
		/// </summary>
		bool IUIConnector.ShowYesNoMessageBox(string message) { return base.ShowYesNoMessageBox(message); }
		#endregion
	}
}
