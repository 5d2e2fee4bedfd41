using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace UnitTests
{
    /// <summary>
    /// Summary description for GetVideoDetailsTests
    /// </summary>
    [TestClass]
    public class GetVideoDetailsTests
    {
        /// <summary>
        /// These tests need no sign-in and rely on a public video that stays unchanged on the live
        /// service.
        /// </summary>
        public GetVideoDetailsTests()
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
        /// The two false flags ask for the basic details only.
        /// </summary>
        [TestMethod]
        public void GetVideoDetailsByID()
        {
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // Gets the details of the provided video id
            Caldeto.ViddlerDotNet.DataContracts.VideoDetails details = client.GetVideoDetails("12bc4a9a", false, false);
            
            // Asserts the success of the operation.
            Assert.AreEqual("12bc4a9a", details.ID);
            // The title is the live value on the service, so renaming that video breaks this test.
            Assert.AreEqual("Dynamics CRM & AX Jan Jansen", details.Title);
        }


        /// <summary>
        /// The URL and the ID point to the same video, so both tests expect the same ID and title.
        /// </summary>
        [TestMethod]
        public void GetVideoDetailsByUrl()
        {
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // Gets the details of the provided video url
            Caldeto.ViddlerDotNet.DataContracts.VideoDetails details = client.GetVideoDetails("http://www.viddler.com/explore/samplechannel/videos/4/");

            // Asserts the success of the operation.
            Assert.AreEqual("12bc4a9a", details.ID);
            // This must match the title expected by the lookup by ID.
            Assert.AreEqual("Dynamics CRM & AX Jan Jansen", details.Title);
        }
    }
}
