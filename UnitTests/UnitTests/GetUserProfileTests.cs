using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace UnitTests
{
    /// <summary>
    /// Summary description for GetUserProfileTests
    /// </summary>
    [TestClass]
    public class GetUserProfileTests
    {
        /// <summary>
        /// A profile can be read by username without signing in.
        /// </summary>
        public GetUserProfileTests()
        {
        }

        private TestContext testContextInstance;

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                // MSTest assigns this context before each test.
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        /// <summary>
        /// Tests retrieving the profile of a Viddler user.
        /// </summary>
        [TestMethod]
        public void GetUserProfile()
        {
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // The expected first name depends on the live profile of this account.
            Caldeto.ViddlerDotNet.DataContracts.UserProfile profile = client.GetUserProfile("jdoe");

            // Asserts the firstname
            Assert.AreEqual(
                "John",
                profile.FirstName,
                "The first name of the profile is expected to be 'John'");
        }
    }
}
