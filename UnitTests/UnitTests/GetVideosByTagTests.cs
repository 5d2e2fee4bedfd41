using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace UnitTests
{
    /// <summary>
    /// Summary description for GetVideosByTagTests
    /// </summary>
    [TestClass]
    public class GetVideosByTagTests
    {
        /// <summary>
        /// The tag must stay on at least one public video for this test to pass.
        /// </summary>
        public GetVideosByTagTests()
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
        public void GetVideosByTag()
        {
            // Creates the Viddler client
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // The tag lookup needs no sign-in.
            Caldeto.ViddlerDotNet.DataContracts.VideoList vidList = client.GetVideosByTag("caldeto");

            // Only a non-empty list is checked, because the number of tagged videos changes.
            Assert.IsTrue(vidList.Videos.Length > 0, "The total number of videos returned is {0}, should be more than 0", vidList.Videos.Length);

        }
    }
}
