/*
 * Page abstraction that sets typed resources by key and shows alerts or action sheets. Following
 * the MAUI convention, the action sheet task returns the chosen button's text.
 */
using GardaRia.Dep;
using Color = Microsoft.Maui.Graphics.Color;

namespace Sporty.Shared.Interfaces;

public interface IPage {
    void SetResource<T>(string key, T value);

    Task DisplayAlert(string title, string message, string cancel);

    Task<string> DisplayActionSheet(string title, string cancel, string destruction,
        params string[] buttons);
}
