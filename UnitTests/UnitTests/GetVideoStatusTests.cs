using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Configuration;

namespace UnitTests
{
    /// <summary>
    /// Summary description for GetVideoStatusTests
    /// </summary>
    [TestClass]
    public class GetVideoStatusTests
    {
        /// <summary>
        /// The test uploads its own video to ask the status of.
        /// </summary>
        public GetVideoStatusTests()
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
        /// Tests that a status comes back for an uploaded video.
        /// </summary>
        [TestMethod]
        public void GetVideoStatus()
        {
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // Logs the Viddler user
            client.AuthenticateUser(ConfigurationManager.AppSettings["username"], ConfigurationManager.AppSettings["password"]);

            Caldeto.ViddlerDotNet.DataContracts.VideoDetails details = client.UploadVideo(
                "smallVideo.avi", "UnitTest", "UnitTest", "UnitTest", false, new byte[16]);

            Caldeto.ViddlerDotNet.DataContracts.GetVideoStatusResponse status = client.GetVideoStatus(details.ID);

            // Asserts the status is the one of the uploaded video
            Assert.AreEqual(details.ID, status.ID);
            Assert.AreEqual(0, status.Failed);
        }
    }
}
