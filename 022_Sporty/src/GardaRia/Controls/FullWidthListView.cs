
/*
 * List view subclass that adds nothing, only passing an optional caching strategy to its base.
 */
namespace GardaRia.Controls
{
    public class FullWidthListView : ListView
    {
        public FullWidthListView()
        {
        }

        public FullWidthListView(ListViewCachingStrategy cachingStrategy) : base(cachingStrategy)
        {
        }
    }
}
