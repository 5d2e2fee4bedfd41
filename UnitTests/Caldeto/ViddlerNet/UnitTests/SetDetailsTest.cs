using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Configuration;
using System.IO;
using Caldeto.ViddlerDotNet;
using System.Threading;

namespace Caldeto.ViddlerNet.UnitTests
{
    /// <summary>
    /// Summary description for SetDetailTest
    /// </summary>
    [TestClass]
    public class SetDetailsTest
    {
        /// <summary>
        /// This test creates its own video and deletes it at the end.
        /// </summary>
        public SetDetailsTest()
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
        /// Tests the set details method which is responsibe for the update of the provided video id.
        /// </summary>
        [TestMethod]
        public void SetDetail()
        {
            // Signing in is needed to upload, update and delete the video.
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

                // Sent for unit tests
                Caldeto.ViddlerDotNet.DataContracts.VideoDetails details =
                    client.UploadVideo("smallVideo.avi", "UnitTest", "UnitTest", "UnitTest", false, uploadData);

                // Asserts the result
                Assert.AreEqual("UnitTest", details.Title);

                // Sleeps in order to give the service the opportunity to update the videolist
                Thread.Sleep(5 * 1000); // nr. * seconds

                // Updates the uploaded video with new details including tags
                Caldeto.ViddlerDotNet.DataContracts.VideoDetails updateDetails = client.SetDetails(details.ID, "Upated Title", "Updated Description", "Update, smallVideo");

                // Asserts the success of the operation.
                Assert.AreEqual(updateDetails.Title, "Upated Title");
                // The description must come back exactly as sent. If any assert fails, the delete
                // below does not run and the uploaded video stays on the account.
                Assert.AreEqual(updateDetails.Description, "Updated Description");

                // A title with letters outside ASCII comes back as sent
                updateDetails = client.SetDetails(details.ID, "Überarbeiteter Titel", "Updated Description", "Update, smallVideo");
                Assert.AreEqual("Überarbeiteter Titel", updateDetails.Title);

                // Cleanup the added video to prevent from polluting the test system.
                client.DeleteVideo(details.ID);
            }
        }
    }
}
