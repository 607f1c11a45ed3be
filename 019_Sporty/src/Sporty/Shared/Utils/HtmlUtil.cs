using System;
using System.Text.RegularExpressions;
using GarmeRen;
using GarmeRen.Extensions;

namespace Sporty.Shared.Utils
{
    public static class HtmlUtil
    {
        public static string StripTags(string source)
        {
            // A null input gives an empty string. The lazy match removes each tag on its own and
            // keeps the text between tags.
            return source == null ? string.Empty : Regex.Replace(source, "<.*?>", string.Empty);
        }
        
        /// <summary>
        /// Replaces the // with the proper URI of the Azure storage if it contains one
        /// </summary>
        public static string ToAzureUrl(this string str)
        {
            // Null or blank input is returned unchanged.
            if (str.IsNullOrWhiteSpace()) return str;
            
            var uri = str;
            var azureUrl = AppSettings.AzureStorageUrl();

            if (uri.StartsWith("//"))
            {
                // Storage or CDN hosts written as "//host/path" only need a scheme, so "https:" is
                // added.
                if (uri.IndexOf("blob.core.windows.net", StringComparison.InvariantCultureIgnoreCase) >= 0 ||
                    uri.IndexOf("cdn.clubsites.example", StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    uri = "https:" + uri;
                }
                else
                {
                    // Any other "//" path is added after the storage base URL, with both slashes
                    // kept.
                    uri = azureUrl + uri;
                }
            }
            else if (uri.StartsWith("/"))
            {
                // If it doesn't have leading // then it just needs an azure URI
                uri = azureUrl + uri;
            }

            // Absolute URLs and relative paths without a leading slash are returned unchanged.
            return uri;
        }
    }
}
