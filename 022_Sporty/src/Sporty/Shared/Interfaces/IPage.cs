/*
 * Exposes the page members callers need: navigation, resources, an alert, and an action sheet that
 * returns the chosen button.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Sporty.Shared.Interfaces
{
    public interface IPage
    {
        INavigation Navigation { get; }
        ResourceDictionary Resources { get; }
        Task DisplayAlert(string title, string message, string cancel);
        Task<string> DisplayActionSheet(string title, string cancel, string destruction, params string[] buttons);
    }
}
