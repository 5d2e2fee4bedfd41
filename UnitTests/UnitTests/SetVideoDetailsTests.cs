using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace UnitTests
{
    /// <summary>
    /// Summary description for SetVideoDetailsTests
    /// </summary>
    [TestClass]
    public class SetVideoDetailsTests
    {
        /// <summary>
        /// This class has no test methods yet, so MSTest runs nothing here.
        /// </summary>
        public SetVideoDetailsTests()
        {
        }

        /// <summary>
        /// MSTest sets this before each test runs.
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
