using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Target5Tests
{
    /// <summary>
    /// MSTest discovers test classes only through this attribute; without it no method here would
    /// run.
    /// </summary>
    [TestClass]
    public class ProgramTest
    {
        /// <summary>
        /// MSTest assigns this through the TestContext setter before each test runs.
        /// </summary>
        private TestContext testContextInstance;

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }
    }
}
