using System;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace PhishtankAPI
{
    /// <summary>
    /// Check if there is a phishing url.<br>
    /// To get phishing url site : http://checkurl.phishtank.com/checkurl/
    /// </summary>
    public class PhishChecker
    {
        private WebClient client = new WebClient();

        /// <summary>
        /// will get xml infomation from site "http://checkurl.phishtank.com/checkurl/" and then convert the xml information to string<br>
        /// this one is function- to check the phishing website
        /// </summary>
        /// <param name="url">the url which u want to use </param>
        /// <returns>as description that it either true or false.<br> true is phishing site and false is safty site</returns>
        public bool CheckUrl(string url)
        {
            // A null url is sent as an empty string, and escaping keeps characters like & or
            // spaces from breaking the query. A network or HTTP failure throws a WebException from
            // DownloadString.
            string xmls = client.DownloadString("http://checkurl.phishtank.com/checkurl/index.php?format=xml&app_key=YOUR_APP_KEY&url=" + Uri.EscapeDataString(url ?? string.Empty));
            // Throws if the answer is not well-formed XML.
            XDocument xdoc = XDocument.Parse(xmls);
            if (xdoc.Descendants("valid").Any(e => e.Value == "true"))
            {
                return true;
            }

            return false;
            


        }

    }
}
