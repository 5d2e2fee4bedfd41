using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Configuration;

namespace UnitTests
{
    /// <summary>
    /// Summary description for AuthenticateUserTests
    /// </summary>
    [TestClass]
    public class AuthenticateUserTests
    {
        /// <summary>
        /// MSTest creates a fresh instance of this class for each test method, so no state carries
        /// over between tests.
        /// </summary>
        public AuthenticateUserTests()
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
        /// Tests successful authentication with the Viddler service.
        /// </summary>
        [TestMethod]
        public void AuthenticateUserSuccess()
        {
            // Each test builds its own client, so the session from one test is never reused by
            // another.
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();

            // Logs the Viddler user
            client.AuthenticateUser(ConfigurationManager.AppSettings["username"], ConfigurationManager.AppSettings["password"]);

            // A non-empty session id is the only sign of a successful sign-in that this test
            // checks.
            Assert.IsTrue(client.SessionID != string.Empty, "The session id should not be empty after authentication");
        }

        /// <summary>
        /// Tests unsuccessful authentication with the Viddler service with an invalid username.
        /// </summary>
        [TestMethod]
        public void AuthenticateUserUserNameNotFound()
        {
            // The username is meant not to exist on the service, so the call should be rejected.
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();
            
            try
            {
                // Tries to authenticate a user with a wrong username
                client.AuthenticateUser("jdoe9876543210", "dummy");
                Assert.Fail("An unknown username should be rejected");
            }
            catch (Caldeto.ViddlerDotNet.ViddlerException ex)
            {
                // The service reports an unknown user with code 101 and this exact message text.
                Assert.AreEqual(101, ex.Code);
                Assert.AreEqual("user not found", ex.Message);
            }
        }

        /// <summary>
        /// Tests unsuccessful authentication with the Viddler service with an invalid password.
        /// </summary>
        [TestMethod]
        public void AuthenticateUserUserWrongPassword()
        {
            // This uses an existing username with a wrong password, which is a different failure
            // from an unknown user.
            Caldeto.ViddlerDotNet.Viddler client = new Caldeto.ViddlerDotNet.Viddler();
            
            try
            {
                // Tries to authenticate a user with a wrong password
                client.AuthenticateUser("jdoe", "dummy");
                Assert.Fail("A wrong password should be rejected");
            }
            catch (Caldeto.ViddlerDotNet.ViddlerException ex)
            {
                // The service reports a wrong password with code 103, which is separate from the
                // unknown-user code 101.
                Assert.AreEqual(103, ex.Code);
                Assert.AreEqual("password incorrect", ex.Message);
            }
        }
    }
}
