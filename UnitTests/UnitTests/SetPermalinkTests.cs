using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Configuration;

namespace UnitTests
{
    /// <summary>
    /// Summary description for SetPermalinkTests
    /// </summary>
    [TestClass]
    public class SetPermalinkTests
    {
        /// <summary>
        /// The test uploads its own video to change the link of.
        /// </summary>
        public SetPermalinkTests()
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
        /// Tests that after SetPermalink the video is found by its new link.
        /// </summary>
        [TestMethod]
        public void SetPermalink()
        {
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // Logs the Viddler user
            client.AuthenticateUser(ConfigurationManager.AppSettings["username"], ConfigurationManager.AppSettings["password"]);

            Caldeto.ViddlerDotNet.DataContracts.VideoDetails details = client.UploadVideo(
                "smallVideo.avi", "UnitTest", "UnitTest", "UnitTest", false, new byte[16]);

            string permalink = "http://www.caldeto.com/videos/" + details.ID;
            client.SetPermalink(details.ID, permalink);

            // Asserts the video is found by its new link
            Assert.AreEqual(details.ID, client.GetVideoDetails(permalink).ID);
        }
    }
}
