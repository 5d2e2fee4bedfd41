using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Configuration;
using Caldeto.ViddlerDotNet;

namespace UnitTests
{
    /// <summary>
    /// Summary description for SetUserOptionsTests
    /// </summary>
    [TestClass]
    public class SetUserOptionsTests
    {
        /// <summary>
        /// This test changes the tagging option of the configured account.
        /// </summary>
        public SetUserOptionsTests()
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
        public void SetUserOptions()
        {
            // Options can only be changed for the signed-in user.
            Viddler client = new Viddler();

            client.AuthenticateUser(ConfigurationManager.AppSettings["username"], ConfigurationManager.AppSettings["password"]);

            // Builds up the User Options Reqest
            Caldeto.ViddlerDotNet.DataContracts.SetUserOptionsRequest options = new Caldeto.ViddlerDotNet.DataContracts.SetUserOptionsRequest();
            // Only one option is set in the request, so the service is expected to report exactly
            // one update.
            options.TaggingEnabled = true;  // Tagging by friends is enabled

            // Executes set user options
            int optionsUpdated = client.SetUserOptions(options);

            // The count is the value returned by SetUserOptions.
            Assert.AreEqual(1, optionsUpdated, "The number of options updated should be exactly 1");


            // Tagging by friends is disabled
            options.TaggingEnabled = false;

            // Executes set user options
            optionsUpdated = client.SetUserOptions(options);

            // Setting tagging back to false leaves the account with tagging by friends turned off
            // after the test.
            Assert.AreEqual(1, optionsUpdated, "The number of options updated should be exactly 1");
        }
    }
}
