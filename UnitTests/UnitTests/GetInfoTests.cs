using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace UnitTests
{
    /// <summary>
    /// Summary description for GetInfoTests
    /// </summary>
    [TestClass]
    public class GetInfoTests
    {
        /// <summary>
        /// The service information is read without signing in.
        /// </summary>
        public GetInfoTests()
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

        [TestMethod]
        public void GetInfo()
        {
            // Creates the Viddler client
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // Gets the service information
            Caldeto.ViddlerDotNet.DataContracts.GetInfoResponse response = client.GetInfo();

            // This pins the API version reported by the service, so a version change on the
            // service fails this test.
            Assert.AreEqual("1.2.0", response.Version);
        }
    }
}
