/*
 * Holds a selected item's name and a flag for descending order.
 */
namespace Sporty.Shared.Views.Args;

public class OrderBarItemSelected
{
    public string Name { get; set; }
    public bool IsDesc { get; set; }
}
