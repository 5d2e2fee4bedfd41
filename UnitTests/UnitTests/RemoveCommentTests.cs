using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Configuration;
using System.Linq;

namespace UnitTests
{
    /// <summary>
    /// Summary description for RemoveCommentTests
    /// </summary>
    [TestClass]
    public class RemoveCommentTests
    {
        /// <summary>
        /// The test adds its own comment before it removes it.
        /// </summary>
        public RemoveCommentTests()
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
        /// Tests that a removed comment is gone from the video's details.
        /// </summary>
        [TestMethod]
        public void RemoveComment()
        {
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // Logs the Viddler user
            client.AuthenticateUser(ConfigurationManager.AppSettings["username"], ConfigurationManager.AppSettings["password"]);

            Caldeto.ViddlerDotNet.DataContracts.Comment comment = client.AddComment("12bc4a9a", "RemoveCommentTest");
            client.RemoveComment(comment.ID.ToString());

            // Reads the comments back with the details of the video
            Caldeto.ViddlerDotNet.DataContracts.VideoDetails details = client.GetVideoDetails("12bc4a9a", false, true);
            Assert.IsFalse(details.Comments.Comments != null && details.Comments.Comments.Any(c => c.ID == comment.ID), "The removed comment should not be in the details");
        }
    }
}
