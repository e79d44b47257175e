/*
 * Every request goes through Load, which keeps the final URL after any redirects and the returned
 * HTML. Post, Click and Label then read that stored Page with regexes, so they always act on the
 * latest response.
 */
using System.Net;
using System.Text.RegularExpressions;

namespace AWSProject.Tests
{
    // Drives the started site as a browser does: keeps cookies and posts a page's form back with its hidden fields.
    class Browser
    {
        HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri("http://127.0.0.1:8080/") };
        public string Page = "";
        public string Url = "";

        public string Get(string url)
        {
            // .Result blocks until the response arrives.
            return Load(client.GetAsync(url).Result);
        }

        // Each field is "controlId=value"; the control's full form name is found on the page.
        public string Post(params string[] fields)
        {
            return PostBack("", "", fields);
        }

        public string Click(string linkText, int row = 0)
        {
            // linkText is used as a regex pattern, and row picks the nth matching link. Throws
            // when there are fewer matches than that.
            Match link = Regex.Matches(Page, "__doPostBack\\(&#39;([^&]*)&#39;,&#39;([^&]*)&#39;\\)\"[^>]*>" + linkText + "<")[row];
            return PostBack(link.Groups[1].Value, link.Groups[2].Value);
        }

        public string Label(string id)
        {
            // Returns an empty string when no element with that id is found.
            return Regex.Match(Page, "id=\"ctl00_MainContent_" + id + "\"[^>]*>([^<]*)<").Groups[1].Value;
        }

        string PostBack(string target, string argument, params string[] fields)
        {
            var form = new Dictionary<string, string>();
            // View state and the other hidden fields are HTML-decoded, so the server gets back the
            // values it rendered.
            foreach (Match hidden in Regex.Matches(Page, "type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[hidden.Groups[1].Value] = WebUtility.HtmlDecode(hidden.Groups[2].Value);
            form["__EVENTTARGET"] = target;
            form["__EVENTARGUMENT"] = argument;
            // A list rather than the dictionary, so one control can be posted several times, as
            // ListBox1 is for several courses.
            var posted = form.ToList();
            foreach (string field in fields)
            {
                string[] pair = field.Split('=', 2);
                // The short id is mapped to a name ending in "$id". Only the first '=' splits the
                // pair, so values may contain '='.
                posted.Add(new(Regex.Match(Page, "name=\"([^\"]*\\$" + Regex.Escape(pair[0]) + ")\"").Groups[1].Value, pair[1]));
            }
            // Posts back to the page that was loaded last.
            return Load(client.PostAsync(Url, new FormUrlEncodedContent(posted)).Result);
        }

        string Load(HttpResponseMessage response)
        {
            // This is the URI of the last request after redirects, which the tests compare
            // against.
            Url = response.RequestMessage!.RequestUri!.ToString();
            Page = response.Content.ReadAsStringAsync().Result;
            return Page;
        }
    }
}
