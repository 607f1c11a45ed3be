/*
 * Contract to register extra menu options, which may be omitted, and to open the menu.
 */
using Sporty.Maui.Models;

namespace Sporty.Maui.Services;

public interface IMenuService
{
    void RegisterOptions(List<MenuOptionModel> additionalOptions = null);
    Task OpenMenuAsync();
}
