using System;
using System.Windows.Forms;
using PeltaLio;
using BXPPSMobilePDCClient.Services;

namespace BXPPSMobilePDCClient
{
    /// <summary>
    /// Starts the client: the connector builds the main form, the application logic connects to the
    /// server and opens the splash screen, and the form runs until it is closed.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            UIConnector ui = new UIConnector(false, false);
            try
            {
                AppLogic.StartUp(ui);
            }
            catch (Exception exc)
            {
                // No server or an incompatible one: the reason is shown and the program ends.
                Console.Error.WriteLine(exc.Message);
                MessageBox.Show(exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(ui.MainForm);
            try
            {
                AppLogic.Me.Quit();
            }
            catch (Exception exc)
            {
                Console.Error.WriteLine(exc.Message);
            }
        }
    }
}
