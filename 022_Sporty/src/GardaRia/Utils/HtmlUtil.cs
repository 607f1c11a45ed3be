/*
 * Removes everything between angle brackets, matching each tag separately and non-greedily.
 */
using System.Text.RegularExpressions;

namespace GardaRia.Utils
{
    public class HtmlUtil
    {
        public static string StripTags(string source)
        {
            return Regex.Replace(source, @"<.*?>", string.Empty);
        }
    }
}
