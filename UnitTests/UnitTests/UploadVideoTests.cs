using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Configuration;
using System.IO;

namespace UnitTests
{
    /// <summary>
    /// Summary description for UploadVideoTests
    /// </summary>
    [TestClass]
    public class UploadVideoTests
    {
        /// <summary>
        /// The upload paths are relative to the test run folder, three levels below the test project.
        /// </summary>
        public UploadVideoTests()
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
        /// Tests a video upload using a System.IO.FileInfo object.
        /// </summary>
        [TestMethod]
        public void UploadVideoFromFile()
        {
            // Each upload adds a video to the account, and none of these tests removes it.
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // Logs the Viddler user
            client.AuthenticateUser(ConfigurationManager.AppSettings["username"], ConfigurationManager.AppSettings["password"]);

            // Sent for unit tests
            Caldeto.ViddlerDotNet.DataContracts.VideoDetails details = client.UploadVideo("UnitTest", "UnitTest", "UnitTest", false, new FileInfo(@"..\..\..\UnitTests\TestData\smallVideo.AVI"));

            // Asserts the result
            Assert.AreEqual("jdoe", details.Author);
            // The author must be the account named in the app settings for this assert to pass.
            Assert.AreEqual("UnitTest", details.Title);
        }


        /// <summary>
        /// Tests a video upload using a System.IO.Stream object.
        /// </summary>
        [TestMethod]
        public void UploadVideoFromStream()
        {
            // The stream overload takes the file name as a separate argument, because a stream
            // carries no name.
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // Logs the Viddler user
            client.AuthenticateUser(ConfigurationManager.AppSettings["username"], ConfigurationManager.AppSettings["password"]);

            // Reads a video from a file into a stream for testing
            using (Stream uploadData = File.OpenRead(@"..\..\..\UnitTests\TestData\smallVideo.AVI"))
            {
                // Sent for unit tests
                Caldeto.ViddlerDotNet.DataContracts.VideoDetails details = client.UploadVideo(
                    "smallVideo.avi", "UnitTest", "UnitTest", "UnitTest", false, uploadData);

                // Asserts the result
                Assert.AreEqual("jdoe", details.Author);
                // Title is the second string argument here, because the first one is the file name.
                Assert.AreEqual("UnitTest", details.Title);
            }
        }


        /// <summary>
        /// Tests a video upload using a byte array.
        /// </summary>
        [TestMethod]
        public void UploadVideoFromByteArray()
        {
            // The byte array overload also needs the file name passed in separately.
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // Logs the Viddler user
            client.AuthenticateUser(ConfigurationManager.AppSettings["username"], ConfigurationManager.AppSettings["password"]);

            // Reads a video from a file into a stream for testing
            using (FileStream stream = File.OpenRead(@"..\..\..\UnitTests\TestData\smallVideo.AVI"))
            {
                // Sets up a byte array container and reads the data from the stream
                byte[] uploadData = new byte[stream.Length];
                // The file was just opened, so its position is already 0. The seek makes the start
                // position explicit.
                stream.Seek(0, SeekOrigin.Begin);
                stream.Read(uploadData, 0, uploadData.Length);

                // Sent for unit tests
                Caldeto.ViddlerDotNet.DataContracts.VideoDetails details = client.UploadVideo(
                    "smallVideo.avi", "UnitTest", "UnitTest", "UnitTest", false, uploadData);

                // Asserts the result
                Assert.AreEqual("jdoe", details.Author);
                // These are the same asserts as in the other upload tests, so all three overloads must
                // give the same result.
                Assert.AreEqual("UnitTest", details.Title);
            }
        }
    }
}
