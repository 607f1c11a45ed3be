/*
 * Adds nothing to BasePage; subclasses inherit its first-appearance load hook.
 */
namespace Sporty.Shared.Pages.Officials
{
    public class BaseContentPage : BasePage
    {

    }
}
