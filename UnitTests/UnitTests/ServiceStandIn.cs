using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace UnitTests
{
    /// <summary>
    /// Starts the service stand-in on the address of the app.config before the first test, and
    /// stops it after the last.
    /// </summary>
    [TestClass]
    public class ServiceStandIn
    {
        private static ViddlerService.Service service;

        [AssemblyInitialize]
        public static void Start(TestContext context)
        {
            Uri baseUrl = new Uri(Caldeto.ViddlerDotNet.Settings.CurrentSettings.BaseUrl);
            service = new ViddlerService.Service(baseUrl.GetLeftPart(UriPartial.Path));
        }

        [AssemblyCleanup]
        public static void Stop()
        {
            service.Stop();
        }
    }
}
