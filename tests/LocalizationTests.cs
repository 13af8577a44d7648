using System.Reflection;
using Xunit;

namespace Welbetor.IA.iPCS.Platform.View.CWF.Ribbon.Tests
{
    /// <summary>
    /// Tests of the resource-string lookup
    /// </summary>
    public class LocalizationTests
    {
        #region Tests

        /// <summary>
        /// The resource manager is shared by the whole process and the first assembly that has a
        /// table picks it, so every call stands in this one test, in this order.
        /// </summary>
        [Fact]
        public void GetStringReadsTheFirstAssemblyWithATable()
        {
            Assembly testAssembly = typeof(LocalizationTests).Assembly;

            Assert.Null(Localization.GetString(string.Empty, testAssembly));
            Assert.Null(Localization.GetString("Ribbon_Home", null));

            // The library's own assembly holds no Properties.Resources, so the key comes back.
            Assert.Equal("Ribbon_Home", Localization.GetString("Ribbon_Home"));

            Assert.Equal("Home", Localization.GetString("Ribbon_Home", testAssembly));
            Assert.Equal("Insert", Localization.GetString("Ribbon_Insert", testAssembly));
            Assert.Null(Localization.GetString("Ribbon_Missing", testAssembly));
        }

        #endregion Tests
    }
}
