using NUnit.Framework;
using VelviVan;

namespace Tests
{
    public class LocalizationTests
    {
        [Test]
        public void LocalizedTextsComeFromTheEmbeddedResources()
        {
            // Each format fills its placeholders in order, so these texts pin the embedded
            // resource strings.
            Assert.That(L.NameFormatFormat("Anna", "Berg"), Is.EqualTo("Anna Berg"));
            Assert.That(L.NoEmployeeFoundForIDFormat("77"), Is.EqualTo("No employee found for ID '77'."));
            Assert.That(L.QuantityOfPlannedFormat("2", "5 kg"), Is.EqualTo("Quantity: 2 (of 5 kg planned)"));
            Assert.That(L.WarehouseUIFormat("WH01"), Is.EqualTo("Warehouse UI: WH01"));
        }
    }
}
