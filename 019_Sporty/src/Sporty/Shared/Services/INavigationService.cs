/*
 * Contract for a page stack: pushing and popping pages or modals, querying or removing pages by
 * type, and inserting pages at set positions.
 */
namespace Sporty.Shared.Services;

public interface INavigationService
{
    /// <summary>
    /// Pages pass as object; the flags choose presentation, animation and whether earlier pages are
    /// removed.
    /// </summary>
    Task PushAsync(object page, bool isPresented = false, bool isAnimated = true, bool removePreviousPages = false);

    Task PopAsync(bool animated = true);

    Task PushModalAsync(object page);

    Task PopModalAsync();

    Task PopToRootAsync();

    bool UnderCurrentIsType<T>();

    bool CurrentPageIsType<T>();

    void RemovePageUnderCurrent();

    object CurrentPage();

    Task PopToAsync<T>();

    void ShowPopup(object popup);

    Task InsertAfterRoot(object page);

    void InsertBeforeCurrent(object page);

    void Remove<T>();
}
