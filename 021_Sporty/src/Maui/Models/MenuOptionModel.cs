namespace Sporty.Maui.Models;

/// <summary>
/// An option of the menu action sheet (IMenuService): its text and what choosing it does.
/// </summary>
public class MenuOptionModel
{
    public string MenuText { get; set; }
    public Func<Task> MenuAction { get; set; }
}
