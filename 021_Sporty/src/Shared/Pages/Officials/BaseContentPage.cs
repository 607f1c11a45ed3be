/*
 * Empty subclass that gives content pages the one-time load hook of BasePage.
 */
namespace Sporty.Shared.Pages.Officials;

public class BaseContentPage : BasePage
{
}
