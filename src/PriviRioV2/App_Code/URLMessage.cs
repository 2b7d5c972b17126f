/*
 * Parses a query-string style message once, then answers name lookups, falling back to the
 * caller's default for absent names.
 */
using System.Collections.Specialized;
using System.Web;
public class URLMessage
{
    NameValueCollection parameters;

    public URLMessage(string message)
    {
        parameters = HttpUtility.ParseQueryString(message);
    }

    public string GetParam(string name, string defaultValue)
    {
        // A name repeated in the message comes back as its values joined by commas.
        return parameters[name] ?? defaultValue;
    }
}
