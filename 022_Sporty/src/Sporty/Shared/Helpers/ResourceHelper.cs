
/*
 * Typed lookups into the application-wide resource dictionary by key. Get casts the stored object
 * to the requested type, and a value of another type throws InvalidCastException.
 */
namespace Sporty.Shared.Helpers
{
    public class ResourceHelper
    {
        public static OnPlatform<double> GetFontSizeSmall()
        {
            return Get<OnPlatform<double>>("FontSizeSmall");
        }

        public static OnPlatform<string> FontFamilyFontAwesomeSolid()
        {
            return Get<OnPlatform<string>>("FontAwesomeSolid");
        }
        public static Color Colour(string name)
        {
            return Get<Color>(name);
        }

        static T Get<T>(string name)
        {
            return (T)Microsoft.Maui.Controls.Application.Current.Resources[name];
        }
    }
}
