using System.Linq;
using BXMobileClientFramework.Controls;
using BXPPSMobilePDCClient.Screens;
using BXPPSMobilePDCData;
using NUnit.Framework;

namespace Tests
{
    /// <summary>
    /// A job started and stopped with the default configuration, so that the flow passes through
    /// the product and material screens of the adv screen set (and of the legacy one below).
    /// </summary>
    public class FlowTests : ClientTest
    {
        /// <summary>
        /// Each screen must be the active one in turn before its Done moves on; LastMessage shows
        /// why the flow stopped if it doesn't.
        /// </summary>
        protected void Walk(params System.Type[] screens)
        {
            foreach (System.Type screen in screens)
            {
                Assert.That(Active, Is.InstanceOf(screen), LastMessage);
                Click("ButtonDone");
            }
        }

        [Test]
        public void AJobRunsThroughTheProductAndMaterialScreens()
        {
            bool legacy = Legacy;
            LoginToPDC("E1001");
            Type("TextOperation", "OP3001");
            Click("ButtonStartJob");
            // The legacy set shows the by-products and materials screens in place of the adv ones,
            // in the same order, both at start and at stop.
            Walk(legacy ? typeof(ByProductsScreen) : typeof(ProductsAdvScreen), legacy ? typeof(MaterialsScreen) : typeof(MaterialsAdvScreen), typeof(JobConfirmationScreen));
            ActiveAs<RunningJobsScreen>();

            Click("ButtonStop");
            Type("TextQuantity", "5");
            Field<BxLabelledCheckBox>(Active, "CheckCompleted").Value = true;
            Click("ButtonOK");
            Walk(legacy ? typeof(ByProductsScreen) : typeof(ProductsAdvScreen), legacy ? typeof(MaterialsScreen) : typeof(MaterialsAdvScreen), typeof(JobConfirmationScreen));
            ActiveAs<RunningJobsScreen>();

            PDCBooking stop = Data.Bookings.Last();
            Assert.That((stop.PDCBookingCode, stop.CompletedQuantity), Is.EqualTo((PDCPostingCodes.CompletedJob, 5m)));
            Assert.That(stop.MainProduct.CompletedQuantity, Is.EqualTo(5m));
            Assert.That(stop.Materials.Single().ItemCode, Is.EqualTo("M-STEEL"));
            Assert.That(stop.Materials.Single().Quantity, Is.EqualTo(6m));
            // This sums every stock row whose parent is M-STEEL, whatever its bin or batch.
            Assert.That(Data.Stock.Where(s => s.Parent == "M-STEEL").Sum(s => s.AvailableQuantity), Is.EqualTo(494m));
        }
    }

    /// <summary>
    /// This reruns every flow test with the legacy screen set.
    /// </summary>
    public class LegacyFlowTests : FlowTests
    {
        protected override bool Legacy => true;
    }
}
