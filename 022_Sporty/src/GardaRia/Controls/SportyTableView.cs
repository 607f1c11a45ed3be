
/*
 * Table view subclass that requires a root and passes it to the base.
 */
namespace GardaRia.Controls
{
    public class SportyTableView : TableView
    {
        public SportyTableView(TableRoot root)
            : base(root)
        {
        }
    }
}
