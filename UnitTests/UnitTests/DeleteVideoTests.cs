using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Configuration;

namespace UnitTests
{
    /// <summary>
    /// Summary description for DeleteVideoTests
    /// </summary>
    [TestClass]
    public class DeleteVideoTests
    {
        /// <summary>
        /// Tests that a deleted video is no longer found.
        /// </summary>
        [TestMethod]
        public void DeleteVideo()
        {
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // Logs the Viddler user
            client.AuthenticateUser(ConfigurationManager.AppSettings["username"], ConfigurationManager.AppSettings["password"]);

            Caldeto.ViddlerDotNet.DataContracts.VideoDetails details = client.UploadVideo(
                "smallVideo.avi", "UnitTest", "UnitTest", "UnitTest", false, new byte[16]);

            client.DeleteVideo(details.ID);

            // The service answers with an error for the video that is gone
            Assert.ThrowsException<Caldeto.ViddlerDotNet.ViddlerException>(() => client.GetVideoDetails(details.ID, false, false));
        }
    }
}
