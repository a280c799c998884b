/*
 * Runs PhishChecker.CheckUrl on each InlineData URL with a new checker and asserts the boolean it
 * returns.
 */
using Xunit;

namespace PhishtankAPI.Tests
{
    public class PhishCheckerTests
    {
        /// <summary>
        /// Each row gives a URL and the expected result, true meaning phishing; the null URL
        /// expects false.
        /// </summary>
        [Theory]
        [InlineData("http://phish.example/login", true)]
        [InlineData("http://bank.example/?a=1&b=two words", true)]
        [InlineData("http://truefriends.example/", false)]
        [InlineData("http://unconfirmed.example/", false)]
        [InlineData(null, false)]
        public void CheckUrl(string url, bool phishing)
        {
            Assert.Equal(phishing, new PhishChecker().CheckUrl(url));
        }
    }
}
