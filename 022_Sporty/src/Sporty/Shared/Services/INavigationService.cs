/*
 * Wraps page navigation: push and pop on the stack or modally, pop to the root or to a page type,
 * check the type of the current page or of the page under it, and remove the page under it.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Sporty.Shared.Services
{
    public interface INavigationService
    {
        Task PushAsync(Page page, bool isPresented = false, bool isAnimated = true);
        Task PopAsync(bool animated = true);
        Task PushModalAsync(Page page);
        Task PopModalAsync();
        Task PopToRootAsync();
        bool UnderCurrentIsType<T>();
        bool CurrentPageIsType<T>();
        void RemovePageUnderCurrent();
        Task PopToAsync<T>() where T : ContentPage;
    }
}
