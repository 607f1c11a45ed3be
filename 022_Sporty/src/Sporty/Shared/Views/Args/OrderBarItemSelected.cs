/*
 * Holds a selected order bar item's Name and an IsDesc flag.
 */
namespace Sporty.Shared.Views.Args {
    public class OrderBarItemSelected {
        public string Name { get; set; }
        public bool IsDesc { get; set; }
    }
}
