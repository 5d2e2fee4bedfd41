using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Configuration;
using System.Linq;

namespace UnitTests
{
    /// <summary>
    /// Summary description for AddCommentTests
    /// </summary>
    [TestClass]
    public class AddCommentTests
    {
        /// <summary>
        /// Comments are added to the seeded public video by the signed-in user.
        /// </summary>
        public AddCommentTests()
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
        /// Tests that an added comment shows in the video's details with comments.
        /// </summary>
        [TestMethod]
        public void AddComment()
        {
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // Logs the Viddler user
            client.AuthenticateUser(ConfigurationManager.AppSettings["username"], ConfigurationManager.AppSettings["password"]);

            Caldeto.ViddlerDotNet.DataContracts.Comment comment = client.AddComment("12bc4a9a", "AddCommentTest");

            // Reads the comments back with the details of the video
            Caldeto.ViddlerDotNet.DataContracts.VideoDetails details = client.GetVideoDetails("12bc4a9a", false, true);
            Assert.IsTrue(details.Comments.Comments.Any(c => c.ID == comment.ID && c.Text == "AddCommentTest"), "The added comment should be in the details");
        }
    }
}
