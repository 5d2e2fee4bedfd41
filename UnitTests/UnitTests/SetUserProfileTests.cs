using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Configuration;

namespace UnitTests
{
    /// <summary>
    /// Summary description for SetUserProfileTests
    /// </summary>
    [TestClass]
    public class SetUserProfileTests
    {
        /// <summary>
        /// This test changes the profile of the configured account and then puts it back.
        /// </summary>
        public SetUserProfileTests()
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

        /// <summary>
        /// Tests setting the profile of the Viddler test user.
        /// </summary>
        [TestMethod]
        public void SetUserProfile()
        {
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // Logs the Viddler user
            client.AuthenticateUser(ConfigurationManager.AppSettings["username"], ConfigurationManager.AppSettings["password"]);

            // Only Company is set, so the first name returned shows that fields left unset stay as
            // they were.
            Caldeto.ViddlerDotNet.DataContracts.SetUserProfileRequest request = new Caldeto.ViddlerDotNet.DataContracts.SetUserProfileRequest();
            request.Company = "SetUserProfileTest";
            // The call returns the whole updated profile, so the asserts need no second read.
            Caldeto.ViddlerDotNet.DataContracts.UserProfile profile = client.SetUserProfile(request);

            // Asserts the firstname
            Assert.AreEqual(
                "John",
                profile.FirstName,
                "The first name of the profile is expected to be 'John'");

            // Asserts the company
            Assert.AreEqual(
                "SetUserProfileTest",
                profile.Company,
                "The company of the profile is expected to be 'SetUserProfileTest'");

            // Reset
            request.Company = "Caldeto";
            // This restores the company value the profile tests expect. If an earlier assert
            // fails, this line never runs and the profile keeps the test value.
            profile = client.SetUserProfile(request);

            // Asserts the company
            Assert.AreEqual(
                "Caldeto",
                profile.Company,
                "The company of the profile is expected to be reset to 'Caldeto'");

        }
    }
}
