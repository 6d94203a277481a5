using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BXMobileClientFramework.Controls;
using BXMobileClientFramework.UI;
using BXPPSMobilePDCClient.Services;
using BXPPSMobilePDCData;
using NUnit.Framework;
using PeltaLio;
using PDCServer;

[assembly: Apartment(ApartmentState.STA)]

namespace Tests
{
    /// <summary>
    /// Runs the real client against the server stand-in: the server on a free loopback port, the
    /// client's ServerURL setting pointed at it, the real UIConnector and AppLogic.StartUp, and the
    /// splash finished. Screens are driven through their own controls and handlers.
    /// </summary>
    public abstract class ClientTest
    {
        protected PDCServer.PDCServer Server { get; private set; }
        protected PDCData Data => Server.Data;
        protected UIConnector UI { get; private set; }
        protected AppLogic AL => AppLogic.Me;
        private ServerHost myHost;

        /// <summary>The legacy screen set instead of the "adv" one.</summary>
        protected virtual bool Legacy => false;

        [SetUp]
        public void StartClient()
        {
            Server = PDCServer.PDCServer.Load(Path.Combine(TestContext.CurrentContext.TestDirectory, "seed.json"), Legacy);
            Seed(Data);
            myHost = StartServer(Server);
            UI = new UIConnector(true, false);
            UI.MainForm.Show();
            AppLogic.StartUp(UI);
            Invoke(UI.MainForm.ActiveScreen, "OnSplashTimerTick", null, EventArgs.Empty);
        }

        /// <summary>Changes the server's data (e.g. its configuration) before the client starts.</summary>
        protected virtual void Seed(PDCData data) { }

        [TearDown]
        public void StopClient()
        {
            UI?.MainForm.Dispose();
            myHost?.Dispose();
        }

        /// <summary>Starts a server on a free port and points the client's ServerURL setting at it.</summary>
        protected static ServerHost StartServer(PDCServer.PDCServer server)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = "http://127.0.0.1:" + port + "/";
            SetServerURL(url);
            return new ServerHost(url, server);
        }

        protected static void SetServerURL(string url)
        {
            Type settings = typeof(UIConnector).Assembly.GetType("BXPPSMobilePDCClient.Properties.Settings");
            ((System.Configuration.SettingsBase)settings.GetProperty("Default").GetValue(null))["ServerURL"] = url;
        }

        #region Screens and controls
        protected ScreenBase Active => UI.MainForm.ActiveScreen;

        protected T ActiveAs<T>() where T : ScreenBase
        {
            Assert.That(Active, Is.InstanceOf<T>(), "active screen");
            return (T)Active;
        }

        protected string LastMessage => UI.LastMessage;

        protected static T Field<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null) return (T)field.GetValue(target);
                PropertyInfo property = type.GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (property != null) return (T)property.GetValue(target);
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        protected static void SetMember(object target, string name, object value)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                PropertyInfo property = type.GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (property != null) { property.SetValue(target, value); return; }
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null) { field.SetValue(target, value); return; }
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        protected static object Invoke(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length);
            try { return info.Invoke(target, args); }
            catch (TargetInvocationException exc) { throw exc.InnerException; }
        }

        /// <summary>Clicks a button of the active screen the way a user can: only a visible, enabled one.</summary>
        protected void Click(string button)
        {
            BxButton control = Field<BxButton>(Active, button);
            Assert.That(control.Visible && control.Enabled, Is.True, button + " can be clicked");
            Invoke(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>Types into a labelled text box of the active screen and leaves it, which validates it.</summary>
        protected void Type(string textBox, string text)
        {
            BxLabelledTextBox control = Field<BxLabelledTextBox>(Active, textBox);
            control.Text = text;
            TextBox inner = Field<TextBox>(control, "myTextBox");
            CancelEventArgs args = new CancelEventArgs();
            Invoke(inner, "OnValidating", args);
            if (args.Cancel) return;
            Invoke(inner, "OnValidated", EventArgs.Empty);
            // Leaving the field leaves the labelled box too, which some screens listen to.
            Invoke(control, "OnValidating", new CancelEventArgs());
        }

        /// <summary>Focuses a row of a data repeater of the active screen.</summary>
        protected void Focus(string repeater, Func<object, bool> row)
        {
            BxDataRepeater control = Field<BxDataRepeater>(Active, repeater);
            control.FocusedItem = control.DataSource.Cast<object>().First(row);
        }

        protected List<T> Rows<T>(string repeater) => Field<BxDataRepeater>(Active, repeater).DataSource.Cast<T>().ToList();

        /// <summary>Opens the chooser of a field through its "..." button and picks an item.</summary>
        protected void ChooseFromCFL(string field, Func<object, bool> row)
        {
            Invoke(Active, field + "_CFLClick", null, EventArgs.Empty);
            Choose(row);
        }

        /// <summary>Picks an item in the simple chooser on top, as a double click on its row would.</summary>
        protected void Choose(Func<object, bool> row)
        {
            Focus("DataItems", row);
            Click("ButtonOK");
        }
        #endregion

        #region Getting behind the licence checks
        /// <summary>
        /// Main menu PDC (or simple job), the employee scanned on the login screen, and then what
        /// LoginEvents does once the licence check has passed; the check itself always refuses.
        /// </summary>
        protected void LoginToPDC(string employeeID, bool simpleJob = false)
        {
            Invoke(Active, simpleJob ? "ButtonSimplePDC_Click" : "ButtonPDC_Click", null, EventArgs.Empty);
            Type("TextEmployeeID", employeeID);
            Assert.That(AL.Employee, Is.Not.Null, LastMessage);
            using (PDCService service = new PDCService())
                AL.RunningJobsOperations = service.Instance.GetActivePendingOperations(AL.BLRequestCtx, AL.Employee.EmpNumber);
            if (AL.RunningJobsOperations.Count == 0 || simpleJob)
            {
                SetMember(AL, "StartJobScreenComesFromRunningJobs", false);
                UI.NewStartJobScreen();
            }
            else UI.NewRunningJobsScreen();
        }
        #endregion
    }
}
