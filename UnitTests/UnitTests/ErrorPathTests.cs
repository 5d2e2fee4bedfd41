using System;
using System.Security.Authentication;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace UnitTests
{
    /// <summary>
    /// The errors that the calls raise, before a request is sent and from the service.
    /// </summary>
    [TestClass]
    public class ErrorPathTests
    {
        /// <summary>
        /// A call that needs sign-in, made without it.
        /// </summary>
        [TestMethod]
        public void CallWithoutAuthentication()
        {
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            Assert.ThrowsException<AuthenticationException>(() => client.GetRecordToken());
        }

        /// <summary>
        /// Pages start at 1.
        /// </summary>
        [TestMethod]
        public void GetVideosByUserPageZero()
        {
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            Assert.ThrowsException<ArgumentException>(() => client.GetVideosByUser("samplechannel", 0));
        }

        /// <summary>
        /// A service error reaches the caller with the service's code and message.
        /// </summary>
        [TestMethod]
        public void ServiceError()
        {
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            Caldeto.ViddlerDotNet.ViddlerException ex = Assert.ThrowsException<Caldeto.ViddlerDotNet.ViddlerException>(
                () => client.GetVideoDetails("00000000", false, false));

            // The stand-in reports an unknown video with code 100
            Assert.AreEqual(100, ex.Code);
            Assert.AreEqual("video not found", ex.Message);
        }
    }
}
