using System;
using System.Linq;
using BXMobileClientFramework.Controls;
using BXPPSMobilePDCClient.Screens;
using BXPPSMobilePDCData;
using NUnit.Framework;

namespace Tests
{
    /// <summary>The simple chooser, the message box and logging out, as the screens use them.</summary>
    public class SharedTests : ClientTest
    {
        [Test]
        public void TheChooserSearchesAndHandsThePickedItemBack()
        {
            LoginToPDC("E1001");
            Type("TextOperation", "OP1001");
            Invoke(Active, "TextWorkCenter_CFLClick", null, EventArgs.Empty);
            ActiveAs<SimpleChooserScreen>();
            Assert.That(Rows<WorkCenter>("DataItems").Select(w => w.Code), Is.EqualTo(new[] { "WC-SAW1", "WC-SAW2" }));

            // The search ignores case: "saw2" finds WC-SAW2.
            Field<BxLabelledTextBox>(Active, "TextSearch").Text = "saw2";
            Click("ButtonSearch");
            Assert.That(Rows<WorkCenter>("DataItems").Select(w => w.Code), Is.EqualTo(new[] { "WC-SAW2" }));
            Field<BxLabelledTextBox>(Active, "TextSearch").Text = "nothing like it";
            Click("ButtonSearch");
            // A search with no match leaves an empty list, and OK without a pick is refused.
            Assert.That(Rows<WorkCenter>("DataItems"), Is.Empty);
            Click("ButtonOK");
            Assert.That(LastMessage, Is.EqualTo("Please pick an item first"));

            // An empty search brings the full list back.
            Field<BxLabelledTextBox>(Active, "TextSearch").Text = "";
            Click("ButtonSearch");
            Choose(w => ((WorkCenter)w).Code == "WC-SAW2");
            ActiveAs<StartJobScreen>();
            Assert.That(Field<BxLabelledTextBox>(Active, "TextWorkCenter").Text, Does.StartWith("WC-SAW2"));
        }

        [Test]
        public void TheMultiSelectChooserPicksCoWorkersAcrossASearch()
        {
            LoginToPDC("E1001");
            Type("TextOperation", "OP1001");
            Field<BxLabelledTextBox>(Active, "TextCoWorkersNumber").Text = "2";
            Invoke(Active, "TextCoWorkersNumber_CFLClick", null, EventArgs.Empty);
            BxDataRepeater list = Field<BxDataRepeater>(ActiveAs<SimpleChooserScreen>(), "DataItems");
            list.SetSelected(list.DataSource.Cast<Employee>().First(e => e.EmpNumber == 1002));
            Field<BxLabelledTextBox>(Active, "TextSearch").Text = "dietz";
            Click("ButtonSearch");
            // Selections survive a search: 1002, picked before filtering, is still handed back
            // with 1003.
            list.SetSelected(list.DataSource.Cast<Employee>().Single(e => e.EmpNumber == 1003));
            Field<BxLabelledTextBox>(Active, "TextSearch").Text = "";
            Click("ButtonSearch");
            Click("ButtonOK");
            ActiveAs<StartJobScreen>();
            // The chosen employee numbers come back joined by "##".
            Assert.That(AL.SelectedCoWorkerEmpIDs, Is.EqualTo("1002##1003"));
        }

        [Test]
        public void TheMessageBoxAnswersTheScreenThatOpenedIt()
        {
            Invoke(Active, "ButtonPDC_Click", null, EventArgs.Empty);
            Type("TextEmployeeID", "E1005");
            Click("ButtonLogin");
            MessageBoxScreen box = ActiveAs<MessageBoxScreen>();
            Assert.That(Field<System.Windows.Forms.Label>(box, "LabelMessage").Text, Is.Not.Empty);
            // Only two answers are offered; the second returns to the login unchanged.
            Assert.That(Field<BxButton>(box, "Button3").Visible, Is.False);

            Click("Button2");
            ActiveAs<LoginScreen>();
            Click("ButtonLogin");
            Click("Button1");
            // OK goes on with the login, which the licence check refuses.
            ActiveAs<LoginScreen>();
            Assert.That(LastMessage, Is.EqualTo("No PDC licence available."));
        }

        [Test]
        public void LoggingOutLeavesNoEmployeeBehind()
        {
            LoginToPDC("E1001");
            Click("ButtonLogout");
            Assert.That(AL.Employee, Is.Null);
            // The logout message names the employee who left.
            Assert.That(LastMessage, Does.Contain("Anna").And.Contain("Berger"));
            ActiveAs<MainMenuScreen>();
        }
    }
}
