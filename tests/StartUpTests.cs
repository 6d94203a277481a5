using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BLServicesBaseInterfaces;
using BXMobileClientFramework.Controls;
using BXPPSMobilePDCClient.Screens;
using BXPPSMobilePDCClient.Services;
using NUnit.Framework;
using PeltaLio;

namespace Tests
{
    public class StartUpTests : ClientTest
    {
        [Test]
        public void StartUpReachesTheMainMenuWithTheEnabledModules()
        {
            MainMenuScreen menu = ActiveAs<MainMenuScreen>();
            Assert.That(Field<System.Collections.IList>(Field<BXMenuPanel>(menu, "MainMenu"), "myItems").Count, Is.EqualTo(7));

            Data.Configuration.QCEnabled = false;
            Data.Configuration.WCTEnabled = false;
            AppLogic.StartUp(UI);
            // After StartUp the splash screen's timer tick opens the main menu.
            Invoke(Active, "OnSplashTimerTick", null, EventArgs.Empty);
            // All modules give 7 menu items; turning off QC and WCT removes one each, leaving 5.
            Assert.That(Field<System.Collections.IList>(Field<BXMenuPanel>(Active, "MainMenu"), "myItems").Count, Is.EqualTo(5));
        }

        [Test]
        public void WithoutAServerStartUpEndsWithTheConnectionError()
        {
            // The running client is stopped, and the unreachable port 1 makes the connection fail.
            StopClient();
            SetServerURL("http://127.0.0.1:1/");
            UIConnector ui = new UIConnector(true, false);
            ServerException error = Assert.Throws<ServerException>(() => AppLogic.StartUp(ui));
            Assert.That(error.Message, Does.StartWith("Connection could not be established"));
            // The test created this form itself, so it disposes it.
            ui.MainForm.Dispose();
        }

        [Test]
        public void AnIncompatibleServerVersionIsRefused()
        {
            Data.AdminInfo.ServerVersionMajor = 2;
            Assert.That(() => AppLogic.StartUp(UI), Throws.TypeOf<ServerException>().With.Message.Contains("not compatible"));
        }

        [Test]
        public void TheIdleTimeOutLogsTheEmployeeOut()
        {
            LoginToPDC("E1001");
            StartJobScreen startJob = ActiveAs<StartJobScreen>();
            startJob.IdleTimeoutInSeconds = 1;
            DateTime end = DateTime.Now.AddSeconds(4);
            while (Active == startJob && DateTime.Now < end)
            {
                // The timeout only fires while window messages are pumped; the loop ends once the
                // screen changes, or after 4 seconds.
                Application.DoEvents();
                Thread.Sleep(50);
            }
            // With PTM enabled the login screen hands a logged-out terminal back to the main menu.
            Assert.That(Active, Is.InstanceOf<MainMenuScreen>());
            Assert.That(AL.Employee, Is.Null);
            Assert.That(LastMessage, Does.Contain("Anna").And.Contain("Berger"));
        }
    }
}
