using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace UnitTests
{
    /// <summary>
    /// Summary description for GetVideosByUserTests
    /// </summary>
    [TestClass]
    public class GetVideosByUserTests
    {
        /// <summary>
        /// The channel must keep at least one public video for this test to pass.
        /// </summary>
        public GetVideosByUserTests()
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
        public void GetVideosByUser()
        {
            // Creates the Viddler client
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // The list is fetched without signing in.
            Caldeto.ViddlerDotNet.DataContracts.VideoList vidList = client.GetVideosByUser("samplechannel");

            // Only a non-empty list is checked, because the exact count changes on the live
            // service.
            Assert.IsTrue(vidList.Videos.Length > 0, "The total number of videos returned is {0}, should be more than 0", vidList.Videos.Length);
        }
    }
}
