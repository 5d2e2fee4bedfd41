using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Configuration;
using System.IO;
using Caldeto.ViddlerDotNet;
using Caldeto.ViddlerDotNet.DataContracts;
using System.Threading;

namespace Caldeto.ViddlerNet.UnitTests
{
    /// <summary>
    /// Summary description for OembedTests
    /// </summary>
    [TestClass]
    public class OembedTests
    {
        /// <summary>
        /// This test uploads its own video, so it does not depend on any existing content.
        /// </summary>
        public OembedTests()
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
        /// The test uploads a video, waits, reads its embed data, and then deletes the video.
        /// </summary>
        [TestMethod]
        public void GetVideoDetailsByUrl()
        {
            // Signing in is needed for both the upload and the delete.
            Viddler client = new Viddler();

            // Logs the Viddler user
            client.AuthenticateUser(ConfigurationManager.AppSettings["username"], ConfigurationManager.AppSettings["password"]);

            // Reads a video from a file into a stream for testing
            using (FileStream stream = File.OpenRead(@"..\..\..\UnitTests\TestData\mediumVideo.AVI"))
            {
                // Sets up a byte array container and reads the data from the stream
                byte[] uploadData = new byte[stream.Length];
                // Reading from position 0 loads the whole file into the array before the upload.
                stream.Seek(0, SeekOrigin.Begin);
                stream.Read(uploadData, 0, uploadData.Length);

                // Uploads a new video for testing purposes
                VideoDetails details = client.UploadVideo(
                    "smallVideo.avi", "UnitTest", "UnitTest", "UnitTest", false, uploadData);

                // Asserts the result
                Assert.AreEqual("UnitTest", details.Title);

                // Sleeps in order to give the service the opportunity to update the videolist
                Thread.Sleep(5*1000); // nr. * seconds

                // Retrieves the oembed response
                Oembed response = client.GetOembed(details.Url, "simple", "200", null);

                // Asserts the success of the operation.
                Assert.AreEqual(details.Title, response.Title);
                // The member name Widith is used as the client library defines it. A requested width
                // of 200 should come back as 200.
                Assert.AreEqual(response.Widith, 200);

                // Cleanup the added video to prevent from polluting the test system.
                client.DeleteVideo(details.ID);
            }
        }
    }
}
