/*
 * NUnit tests that drive the QC client and the workshop monitor through their screens. Each test
 * invokes handlers, types into fields, focuses list rows and clicks buttons. It then checks the
 * active screen, the last message, the list rows and the stored QC results. LoginToQC,
 * OpenFromMenu and SetParameter chain the shared steps, so most tests start at the QC menu and
 * reach an operation's results screen. Seed adds two running bookings, and the workshop monitor
 * test reads them back.
 */
using System;
using System.Linq;
using BXMobileClientFramework.Controls;
using BXPPSMobilePDCClient.Screens;
using BXPPSMobilePDCData;
using NUnit.Framework;
using PDCServer;

namespace Tests
{
    public class QCTests : ClientTest
    {
        /// <summary>Two more running operations for the workshop monitor: a setup, and a job with a partial booking since its start.</summary>
        protected override void Seed(PDCData data)
        {
            // The setup booking for employee 1005 on 501-1 is the first row the workshop monitor
            // test expects, shown with "Start setup".
            data.Bookings.Add(new PDCBooking { Code = "19001", PDCBookingCode = PDCPostingCodes.StartSetup, EmployeeID = 1005, Date = new DateTime(2025, 6, 2), Time = new TimeSpan(7, 30, 0), ProductionOrderOperationID = "501-1", WorkCenterCode = "WC-SAW1" });
            // The partial job with 2 completed is the monitor's second row, shown with "Partial
            // job".
            data.Bookings.Add(new PDCBooking { Code = "19002", PDCBookingCode = PDCPostingCodes.PartialJob, EmployeeID = 1002, Date = new DateTime(2025, 6, 2), Time = new TimeSpan(12, 0, 0), ProductionOrderOperationID = "503-1", WorkCenterCode = "WC-MILL", CompletedQuantity = 2 });
        }

        /// <summary>Main menu QC, the inspector scanned, then what QCLoginEvents does once the licence check has passed.</summary>
        private void LoginToQC(string inspectorID)
        {
            // The login is reached from the main menu handler, so the test starts from the same
            // screen as a user would.
            Invoke(Active, "ButtonQC_Click", null, EventArgs.Empty);
            Type("TextInspector", inspectorID);
            Assert.That(AL.Employee, Is.Not.Null, LastMessage);
            // InspectorLoggedIn is called directly instead of clicking ButtonLogin, which
            // QCLoginIsRefusedByTheLicenceCheck shows is refused.
            ActiveAs<QCLoginScreen>().InspectorLoggedIn(AL.Employee);
            UI.NewQCMenuScreen();
        }

        /// <summary>
        /// Reads a read-only labelled box on the active screen, which is how the results screen's
        /// headers are checked.
        /// </summary>
        private string Text(string field) => Field<BxLabelledStaticTextBox>(Active, field).Text;

        /// <summary>QC menu, the list's row of the operation (and employee or delivery) opened by a double click.</summary>
        private void OpenFromMenu(string operationCode, int employeeOrDelivery)
        {
            // One number matches either the employee or the delivery number, so ("ASM", 1002)
            // finds an in-house row and ("GALV", 7101) an outsourced one.
            Focus("DataOperations", row => ((OperationToQC)row).OperationCode == operationCode && (((OperationToQC)row).EmployeeId == employeeOrDelivery || ((OperationToQC)row).DeliveryDocNum == employeeOrDelivery));
            Invoke(Active, "DataBookings_DoubleClick", null, EventArgs.Empty);
            ActiveAs<QCResultsScreen>();
        }

        /// <summary>
        /// The callback fills in the value screen before ButtonModify commits it and the flow
        /// returns to the results screen.
        /// </summary>
        private void SetParameter(int line, Action<QCParameterValueScreen> enter)
        {
            Focus("DataParameters", p => ((OperationParameter)p).Line == line);
            Click("ButtonSetValue");
            enter(ActiveAs<QCParameterValueScreen>());
            Click("ButtonModify");
        }

        [Test]
        public void QCLoginIsRefusedByTheLicenceCheck()
        {
            Invoke(Active, "ButtonQC_Click", null, EventArgs.Empty);
            Type("TextInspector", "E1001");
            // The inspector is typed first so the refusal comes from the licence check and not
            // from a missing ID.
            Click("ButtonLogin");
            Assert.That(LastMessage, Does.Contain("No QC licence available"));
            ActiveAs<QCLoginScreen>();
        }

        [Test]
        public void TheQCMenuListsTheOperationsToCheckAndOpensOne()
        {
            LoginToQC("E1003");
            // In-house rows end with the employee name and number, and outsourced rows end with
            // "#" and the delivery number.
            Assert.That(Rows<OperationToQC>("DataOperations").Select(q => q.UIProdOrderInfo + " " + q.UIEmployeeDeliveryDocNum),
                Is.EqualTo(new[] { "#1001 501-2 Ben Carter (1002)", "#1003 503-1 Anna Berger (1001)", "#1003 503-2 #7001", "#1003 503-2 #7101" }));
            // The first row, 501-2, has 4 of its 10 planned open. TheResultIsSavedAndReadBack
            // lowers this to 1.
            Assert.That(Rows<OperationToQC>("DataOperations")[0].UIQuantityInfo, Is.EqualTo("Open: 4.00 of 10.00 planned"));

            OpenFromMenu("GALV", 7101);
            Assert.That(Text("TextWorkCenter"), Does.StartWith("S200"));
            Assert.That(Text("TextEmployee"), Does.StartWith("7101"));
            // For an outsourced operation, the work center box holds the supplier and the employee
            // box holds the delivery number.
            Assert.That(Text("TextQuantity"), Is.EqualTo("15.00/0.00/0.00"));
            Assert.That(Rows<OperationParameter>("DataParameters").Select(p => p.Name), Is.EqualTo(new[] { "Zinc layer (um)", "Surface", "Remarks" }));
        }

        [Test]
        public void AnInHouseOperationIsSelected()
        {
            LoginToQC("E1003");
            Click("ButtonInHouse");
            Type("TextWorkCenter", "WC-ASM");
            // A work center typed before the operation is refused, so the operation has to come
            // first.
            Assert.That(LastMessage, Is.EqualTo("Please, type a valid operation ID first."));
            Type("TextOperation", "OP1002");
            Type("TextWorkCenter", "WC-SAW1");
            // WC-SAW1 exists in the seed but is refused for OP1002.
            Assert.That(LastMessage, Does.StartWith("No work center found for code: 'WC-SAW1'"));
            Type("TextWorkCenter", "WC-ASM");
            Type("TextEmployee", "E1001");
            // E1001 is refused because it has not booked on this operation, while E1002 is
            // accepted below.
            Assert.That(LastMessage, Does.StartWith("No employee found for ID 'E1001' or this employee have not booked"));
            Type("TextEmployee", "E1002");
            Click("ButtonOk");

            ActiveAs<QCResultsScreen>();
            Assert.That(Text("TextOperation"), Does.StartWith("OP1002"));
            Assert.That(Text("TextWorkCenter"), Does.StartWith("WC-ASM"));
            Assert.That(Text("TextEmployee"), Does.StartWith("E1002"));
            // The first figure is the 4 booked by employee 1002. The third figure shows what has
            // been checked, as in TheResultIsSavedAndReadBack.
            Assert.That(Text("TextQuantity"), Is.EqualTo("4.00/0.00/0.00"));
        }

        [Test]
        public void AnOutsourcedOperationIsSelected()
        {
            LoginToQC("E1003");
            Click("ButtonOutsourced");
            Type("TextOperation", "OP3002");
            Type("TextDelivery", "7001");
            // A delivery typed before a supplier is chosen is refused.
            Assert.That(LastMessage, Is.EqualTo("Please, select a supplier first."));
            Type("TextSupplier", "S300");
            Assert.That(LastMessage, Does.StartWith("No supplier found for this code: 'S300'"));
            Invoke(Active, "TextSupplier_CFLClick", null, EventArgs.Empty);
            // The choose-from-list shows two suppliers, and the unknown S300 is not one of them.
            Assert.That(Rows<BusinessPartner>("DataItems").Select(s => s.Code), Is.EqualTo(new[] { "S100", "S200" }));
            Choose(s => ((BusinessPartner)s).Code == "S200");
            // The operation and delivery are typed again after the supplier is chosen from the
            // list.
            Type("TextOperation", "OP3002");
            Type("TextDelivery", "7001");
            // Delivery 7001 appears in the menu under 503-2 but is not found for supplier S200.
            Assert.That(LastMessage, Does.StartWith("No delivery found for number '7001'"));
            Type("TextDelivery", "7101");
            Click("ButtonOk");

            ActiveAs<QCResultsScreen>();
            Assert.That(Text("TextWorkCenter"), Does.StartWith("S200"));
            Assert.That(Text("TextEmployee"), Does.StartWith("7101"));
            Assert.That(Text("TextQuantity"), Is.EqualTo("15.00/0.00/0.00"));
        }

        [Test]
        public void ValuesAreSetForParametersOfEachType()
        {
            LoginToQC("E1003");
            OpenFromMenu("ASM", 1002);
            Focus("DataParameters", p => ((OperationParameter)p).Line == 1);
            Click("ButtonSetValue");
            Field<BxLabelledCheckBox>(Active, "CheckValue").Value = true;
            Click("ButtonSetNext");
            Field<BxLabelledTextBox>(Active, "TextValue").Text = "2025-06-05";
            Click("ButtonSetNext");
            Click("ButtonSetNext");
            Assert.That(LastMessage, Is.EqualTo("Parameter '3' is mandatory."));
            foreach (string text in new[] { "3.2", "5", "no leaks", "0:45" })
            {
                Field<BxLabelledTextBox>(Active, "TextValue").Text = text;
                Click("ButtonSetNext");
            }
            Focus("DataValue", v => ((OperationParameterValidValue)v).Key == "2");
            Click("ButtonSetNext");

            ActiveAs<QCResultsScreen>();
            // Stored values are normalized: the date becomes "2025-06-05T00:00:00" and "0:45"
            // becomes the ISO 8601 duration "PT45M" (45 minutes).
            Assert.That(Rows<OperationParameter>("DataParameters").Select(p => p.Value),
                Is.EqualTo(new[] { "true", "2025-06-05T00:00:00", "3.2", "5", "no leaks", "PT45M", "2" }));
            Assert.That(Rows<OperationParameter>("DataParameters").Last().UIValue, Is.EqualTo("2 - Normal"));
            // Opened again, the stored choice is the one focused.
            Focus("DataParameters", p => ((OperationParameter)p).Line == 7);
            Click("ButtonSetValue");
            Assert.That(((OperationParameterValidValue)Field<BxDataRepeater>(Active, "DataValue").FocusedItem)?.Key, Is.EqualTo("2"));
        }

        [Test]
        public void AnOperationWithoutParametersHasNoParameterToSet()
        {
            LoginToQC("E1003");
            OpenFromMenu("ASM", 1002);
            Click("ButtonCancel");
            Click("ButtonInHouse");
            Type("TextOperation", "OP4001");
            Type("TextWorkCenter", "WC-MILL");
            Type("TextEmployee", "E1003");
            Click("ButtonOk");
            Assert.That(Rows<OperationParameter>("DataParameters"), Is.Empty);
            Click("ButtonSetValue");
            Assert.That(LastMessage, Is.EqualTo("Please pick a parameter first."));
            ActiveAs<QCResultsScreen>();
        }

        [Test]
        public void AnUnreadableValueIsRefused()
        {
            LoginToQC("E1003");
            OpenFromMenu("ASM", 1002);
            Focus("DataParameters", p => ((OperationParameter)p).Line == 3);
            Click("ButtonSetValue");
            Field<BxLabelledTextBox>(Active, "TextValue").Text = "3.2 bar";
            Click("ButtonSetNext");
            Assert.That(LastMessage, Is.EqualTo("Booking validation failed."));
            Field<BxLabelledTextBox>(Active, "TextValue").Text = "3.2";
            Click("ButtonSetNext");
            Field<BxLabelledTextBox>(Active, "TextValue").Text = "many";
            Click("ButtonSetNext");
            Assert.That(LastMessage, Is.EqualTo("Booking validation failed."));
            Click("ButtonCancel");

            ActiveAs<QCResultsScreen>();
            Assert.That(((OperationParameter)Field<BxDataRepeater>(Active, "DataParameters").FocusedItem).Line, Is.EqualTo(4));
            Assert.That(Rows<OperationParameter>("DataParameters").Select(p => p.Value).Skip(2).Take(2), Is.EqualTo(new[] { "3.2", null }));
        }

        [Test]
        public void TheResultIsSavedAndReadBack()
        {
            LoginToQC("E1003");
            OpenFromMenu("ASM", 1002);
            SetParameter(1, s => Field<BxLabelledCheckBox>(s, "CheckValue").Value = true);
            SetParameter(3, s => Field<BxLabelledTextBox>(s, "TextValue").Text = "4.5");
            Type("TextCheckedQuantity", "3");
            Click("ButtonGood");
            Assert.That(LastMessage, Is.EqualTo("Parameter '7' is mandatory."));
            // The callback ignores its screen argument and focuses the valid value list on the
            // active screen.
            SetParameter(7, s => Focus("DataValue", v => ((OperationParameterValidValue)v).Key == "3"));
            Type("TextCheckedQuantity", "5");
            // The checked quantity 5 is above the 4 booked, so the result is refused with the
            // booked amount.
            Click("ButtonRejected");
            Assert.That(LastMessage, Is.EqualTo("Quantity exceeds booked quantity:4"));
            Type("TextCheckedQuantity", "3");
            Click("ButtonRejected");

            ActiveAs<QCMenuScreen>();
            // Only the rejected result is stored, because the Good click and the first Rejected
            // click were refused.
            QCResultEntry saved = Data.QCResults.Single();
            // Inspector "E1003" is stored as 1003.
            Assert.That(new object[] { saved.Inspector, saved.Operation, saved.WorkCenter, saved.Employee, saved.Result, saved.Quantity }, Is.EqualTo(new object[] { 1003, "501-2", "WC-ASM", 1002, QCResult.Rejected, 3m }));
            // The open quantity falls from 4 to 1, that is 4 booked minus 3 rejected.
            Assert.That(Rows<OperationToQC>("DataOperations").First().OpenQuantity, Is.EqualTo(1));
            OpenFromMenu("ASM", 1002);
            // Reopening shows the rejected 3 in the third figure.
            Assert.That(Text("TextQuantity"), Is.EqualTo("4.00/0.00/3.00"));
            // Lines that were never set are stored as null, in line order.
            Assert.That(Data.QCResults.Single().Parameters.Select(p => p.Value), Is.EqualTo(new[] { "true", null, "4.5", null, null, null, "3" }));
            // A reopened operation starts with empty parameters, so nothing carries over from the
            // saved result.
            Assert.That(Rows<OperationParameter>("DataParameters").Select(p => p.Value), Is.All.Null);
        }

        [Test]
        public void QCScreensGoBackOnCancelAndToTheLoginOnTimeOut()
        {
            LoginToQC("E1003");
            Click("ButtonInHouse");
            Click("ButtonCancel");
            ActiveAs<QCMenuScreen>();
            OpenFromMenu("MILL", 1001);
            Click("ButtonSetValue");
            // The time-out is raised from the parameter value screen, two screens below the QC
            // menu.
            Invoke(Active, "OnTimeOut");
            ActiveAs<QCLoginScreen>();
            Assert.That(LastMessage, Does.EndWith("Clara Dietz"));
            // The time-out also clears the logged-in employee, not just the screen.
            Assert.That(AL.Employee, Is.Null);
        }

        [Test]
        public void TheWorkshopMonitorShowsTheRunningOperationsAndTheirStates()
        {
            Invoke(Active, "ButtonPM_Click", null, EventArgs.Empty);
            // A non-WM employee is refused as soon as the ID is typed, and the field does not keep
            // the ID for the login that follows.
            Type("TextInspector", "E1001");
            Assert.That(LastMessage, Is.EqualTo("Anna Berger is not a WM employee!"));
            Click("ButtonLogin");
            Assert.That(LastMessage, Is.EqualTo("Please, type a valid employee ID first."));
            Type("TextInspector", "E1003");
            Click("ButtonLogin");

            ActiveAs<WorkshopMonitorScreen>();
            // Rows come as plain objects, so each column is read by member name through Field.
            Assert.That(Rows<object>("DataOperations").Select(r => Field<string>(r, "EmployeeName") + ": " + Field<string>(r, "OperationInfo") + ", " + Field<string>(r, "PDCBooking")),
                Is.EqualTo(new[] { "Eva Fischer (1005): OP1001 - CUT - Cut frame parts, Start setup", "Ben Carter (1002): OP3001 - MILL - Mill base plate, Partial job" }));
            // Logout from the monitor returns to the QC login screen and clears the logged-in
            // employee.
            Click("ButtonLogout");
            ActiveAs<QCLoginScreen>();
            Assert.That(AL.Employee, Is.Null);
        }
    }
}
