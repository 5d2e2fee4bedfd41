using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Configuration;

namespace UnitTests
{
    /// <summary>
    /// Summary description for GetRecordTokenTests
    /// </summary>
    [TestClass]
    public class GetRecordTokenTests
    {
        /// <summary>
        /// The record token is only requested after signing in with the credentials from app
        /// settings.
        /// </summary>
        public GetRecordTokenTests()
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
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        /// <summary>
        /// Tests if a GUID is retrieved from the Viddler service.
        /// </summary>
        [TestMethod]
        public void GetRecordToken()
        {
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // Logs the Viddler user
            client.AuthenticateUser(ConfigurationManager.AppSettings["username"], ConfigurationManager.AppSettings["password"]);
            // The service hands out a token tied to the signed-in session.
            string recordToken = client.GetRecordToken();

            Assert.AreNotEqual(null, recordToken);
            // The range allows for a GUID of 36 characters plus one to three extra characters, for
            // example 38 when it is wrapped in braces.
            Assert.IsTrue(recordToken.Length >= 37 && recordToken.Length <= 39, "Record token length must have a length ranging from 37 to 39, but was {0}", recordToken.Length);
        }
    }
}
