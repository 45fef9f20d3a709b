/*
 * Sends a live GET request to a public web API through the fluent request builder and reads back
 * the response content.
 */
namespace RENSATO.HttpRequest.Tests
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [TestClass]
    public class JSONRequestTest
    {
        [TestMethod]
        public void SimpleRequestTest()
        {
            // Result blocks until the content arrives; with no assertions, the test fails only if
            // this chain throws.
            var result = IPHttpRequest.Create("https://dog.ceo/")
                .AppendPath("api/breeds/list/all")
                .GetAsync().GetContent().Result;
        }
    }
}
