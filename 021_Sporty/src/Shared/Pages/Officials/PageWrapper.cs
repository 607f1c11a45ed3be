/*
 * Wraps a ContentPage behind IPage, so callers can set page resources and show alerts or action
 * sheets without using the page type.
 */
using Sporty.Shared.Interfaces;

namespace Sporty.Shared.Pages.Officials;

public class PageWrapper : IPage
{
    private readonly ContentPage _page;

    public PageWrapper(ContentPage page)
    {
        _page = page;
    }
    
    public void SetResource<T>(string key, T value)
    {
        // The indexer adds a new key or overwrites an existing one.
        _page.Resources[key] = value;
    }

    public async Task DisplayAlert(string title, string message, string cancel)
    {
        await _page.DisplayAlert(title, message, cancel);
    }

    public async Task<string> DisplayActionSheet(string title, string cancel, string destruction, params string[] buttons)
    {
        // Returns the text of the button the user chose.
        return await _page.DisplayActionSheet(title, cancel, destruction, buttons);
    }
}
