using Microsoft.VisualStudio.TestTools.UnitTesting;


namespace UnitTests
{
    /// <summary>
    /// Summary description for GetFeaturedVideosTests
    /// </summary>
    [TestClass]
    public class GetFeaturedVideosTests
    {
        /// <summary>
        /// The featured list is chosen by the service and is read without signing in.
        /// </summary>
        public GetFeaturedVideosTests()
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
        public void GetFeaturedVideos()
        {
            // Creates the Viddler client
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // Gets a list of featured videos
            Caldeto.ViddlerDotNet.DataContracts.VideoList vidList = client.GetFeaturedVideos();

            // Only a non-empty list is checked, because the featured videos change over time.
            Assert.IsTrue(vidList.Videos.Length > 0, "The total number of videos returned is {0}, should be more than 0", vidList.Videos.Length);
        }
    }
}
