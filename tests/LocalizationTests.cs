using NUnit.Framework;
using VelviVan;

namespace Tests
{
    public class LocalizationTests
    {
        [Test]
        public void LocalizedTextsComeFromTheEmbeddedResources()
        {
            Assert.That(L.NameFormatFormat("Anna", "Berg"), Is.EqualTo("Anna Berg"));
            Assert.That(L.NoEmployeeFoundForIDFormat("77"), Is.EqualTo("No employee found for ID '77'."));
        }
    }
}
