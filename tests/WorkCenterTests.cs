using System;
using System.Linq;
using BXMobileClientFramework.Controls;
using BXPPSMobilePDCClient.Screens;
using BXPPSMobilePDCData;
using NUnit.Framework;
using PDCServer;

namespace Tests
{
    public class WorkCenterTests : ClientTest
    {
        /// <summary>
        /// This work center is the default for new entries and decides which entries the lists
        /// show.
        /// </summary>
        protected override void Seed(PDCData data)
        {
            data.TerminalConfiguration.WorkCenter = "WC-SAW1";
        }

        private void Login(string module, string employeeID)
        {
            // The click handler is looked up by name, so module must match a
            // "Button<module>_Click" method on the active screen.
            Invoke(Active, "Button" + module + "_Click", null, EventArgs.Empty);
            Type("TextEmployeeID", employeeID);
            Click("ButtonLogin");
        }

        private string TextOf(string textBox) => Field<BxLabelledTextBox>(Active, textBox).Text;

        [Test]
        public void TheJournalLogsInAndListsTheTerminalsWorkCenterEntries()
        {
            Invoke(Active, "ButtonWCJ_Click", null, EventArgs.Empty);
            Type("TextEmployeeID", "E9999");
            Assert.That(LastMessage, Does.Contain("'E9999'"));
            // A scan left without logging in is not logged in later without one.
            Type("TextEmployeeID", "E1002");
            Click("ButtonMainMenu");
            Invoke(Active, "ButtonWCJ_Click", null, EventArgs.Empty);
            Click("ButtonLogin");
            Assert.That(LastMessage, Does.StartWith("Please"));
            Assert.That(Active, Is.InstanceOf<WCLoginScreen>());

            Type("TextEmployeeID", "E1001");
            Click("ButtonLogin");
            ActiveAs<WCJListScreen>();
            var entries = Rows<WCJItem>("DataItems");
            // Three entries exist in total, yet only 2 and 1 are listed, newest first, because the
            // list is limited to the terminal's work center set in Seed.
            Assert.That(entries.Select(e => e.Number), Is.EqualTo(new[] { 2, 1 }));
            Assert.That(entries[0].UIEmployeeName + " | " + entries[0].ReasonDescription + " | " + entries[0].UIState, Is.EqualTo("Ben Carter | Machine fault | Open"));

            Click("ButtonBack");
            Assert.That(Active, Is.InstanceOf<WCLoginScreen>());
            Assert.That(AL.Employee, Is.Null);
            Assert.That(Field<string>(UI.MainForm, "EmployeeName"), Is.Empty);
        }

        [Test]
        public void ANewJournalEntryWithAReasonIsSavedAndListed()
        {
            Login("WCJ", "E1001");
            Click("ButtonNew");
            ActiveAs<WCJItemScreen>();
            // The field is prefilled from the terminal's work center and may carry more text after
            // the code.
            Assert.That(TextOf("TextWorkCenter"), Does.StartWith("WC-SAW1"));
            Type("TextWorkCenter", "WC-XX");
            Assert.That(LastMessage, Does.StartWith("No work center found for code: 'WC-XX'"));
            // After an unknown code no valid work center is set, so saving is refused until one is
            // chosen.
            Click("ButtonDone");
            Assert.That(LastMessage, Is.EqualTo("Please, select a valid work center first."));

            Invoke(Active, "TextWorkCenter_CFLClick", null, EventArgs.Empty);
            Choose(row => ((WorkCenter)row).Code == "WC-SAW1");
            Focus("DataReasons", row => ((WCJReason)row).Code == "QUAL");
            Focus("DataEntryTypes", row => ((WCJReason)row).Code == "ISSUE");
            Type("TextComments", "Burrs on the cut edges.");
            Click("ButtonDone");

            // Three entries already exist, so the new one gets number 4.
            Assert.That(LastMessage, Is.EqualTo("Entry No. 4 has been created successfully."));
            WCJItem listed = Rows<WCJItem>("DataItems").First();
            Assert.That(listed.Number + " " + listed.ReasonDescription + " " + listed.Comment, Is.EqualTo("4 Quality issue Burrs on the cut edges."));
            WCJItem stored = Data.JournalEntries.Last();
            // The stored employee ID is the scanned "E1001" without its leading "E".
            Assert.That(stored.EmployeeID + " " + stored.WorkCenterCode + " " + stored.EntryTypeCode, Is.EqualTo("1001 WC-SAW1 ISSUE"));
        }

        [Test]
        public void AChoosersTimeOutClosesItAndTheEntryBelowTimesOutByItsOwnRule()
        {
            Login("WCJ", "E1001");
            Click("ButtonNew");
            Invoke(Active, "TextWorkCenter_CFLClick", null, EventArgs.Empty);
            // The chooser's own time-out only closes the chooser: the login survives until the
            // entry screen's time-out ends it.
            Invoke(ActiveAs<SimpleChooserScreen>(), "OnTimeOut");
            ActiveAs<WCJItemScreen>();
            Assert.That(AL.Employee, Is.Not.Null);
            Invoke(Active, "OnTimeOut");
            ActiveAs<WCLoginScreen>();
            Assert.That(AL.Employee, Is.Null);
        }

        [Test]
        public void AnExistingJournalEntryIsEdited()
        {
            Login("WCJ", "E1001");
            Focus("DataItems", row => ((WCJItem)row).Number == 1);
            Click("ButtonModify");
            Assert.That(TextOf("TextComments"), Is.EqualTo("Saw blade changed."));
            Assert.That(((WCJReason)Field<BxDataRepeater>(Active, "DataReasons").FocusedItem).Code, Is.EqualTo("MAINT"));
            Type("TextComments", "Saw blade and guide changed.");
            Click("ButtonDone");

            Assert.That(Rows<WCJItem>("DataItems").Single(e => e.Number == 1).Comment, Is.EqualTo("Saw blade and guide changed."));
            Assert.That(Data.JournalEntries.Single(e => e.Number == 1).ReasonCode, Is.EqualTo("MAINT"));
            // Editing must not add an entry, so the count stays at the three seeded ones.
            Assert.That(Data.JournalEntries, Has.Count.EqualTo(3));
        }

        [Test]
        public void OthersEntriesAndClosedEntriesAreNotModified()
        {
            Login("WCJ", "E1001");
            Focus("DataItems", row => ((WCJItem)row).Number == 2);
            Click("ButtonModify");
            // Entry 2 belongs to Ben Carter, so E1001 may open it but not save it.
            Click("ButtonDone");
            Assert.That(LastMessage, Is.EqualTo("You do not have rights to modify this entry."));
            Click("ButtonCancel");

            // Cancel keeps entry 2 focused, and closing is allowed on another employee's entry
            // even though modifying it was refused.
            Click("ButtonClose");
            Assert.That(Data.JournalEntries.Single(e => e.Number == 2).IsClosed, Is.True);
            Assert.That(Rows<WCJItem>("DataItems").Single(e => e.Number == 2).UIState, Is.EqualTo("Closed"));
            Focus("DataItems", row => ((WCJItem)row).Number == 2);
            Click("ButtonClose");
            Assert.That(LastMessage, Is.EqualTo("This entry has been already closed."));
            Click("ButtonModify");
            Click("ButtonDone");
            Assert.That(LastMessage, Is.EqualTo("This activity is closed and cannot be modified."));
        }

        [Test]
        public void TicketsLogInListAndAreCreatedAndEditedWithATicketType()
        {
            Login("WCT", "E1002");
            ActiveAs<WCTListScreen>();
            // Unlike the journal, tickets are listed in ascending number order.
            Assert.That(Rows<WCTItem>("DataItems").Select(t => t.Number), Is.EqualTo(new[] { 1, 3 }));

            Click("ButtonNew");
            ActiveAs<WCTItemScreen>();
            Focus("DataEntryTypes", row => ((WCTTicketType)row).Code == "SAFETY");
            Type("TextComments", "Emergency stop button is loose.");
            Click("ButtonDone");
            // Tickets are numbered separately from the journal, and three already exist, so this
            // ticket is also number 4.
            Assert.That(LastMessage, Is.EqualTo("Entry No. 4 has been created successfully."));
            Assert.That(Rows<WCTItem>("DataItems").First().EntryTypeDescription, Is.EqualTo("Safety concern"));

            Focus("DataItems", row => ((WCTItem)row).Number == 1);
            Click("ButtonModify");
            Assert.That(((WCTTicketType)Field<BxDataRepeater>(Active, "DataEntryTypes").FocusedItem).Code, Is.EqualTo("REPAIR"));
            Focus("DataEntryTypes", row => ((WCTTicketType)row).Code == "TOOL");
            Click("ButtonDone");
            WCTItem stored = Data.Tickets.Single(t => t.Number == 1);
            Assert.That(stored.EntryTypeCode + " " + stored.Comment, Is.EqualTo("TOOL Guard door sensor fails now and then."));
            Assert.That(Data.Tickets.Last().EmployeeID, Is.EqualTo(1002));
        }
    }
}
