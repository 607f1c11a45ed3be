/*
 * Applies a light text color to the plain text rows of every TableView in the app. The assembly
 * attribute registers the renderer for TableView. The renderer swaps in a model renderer that
 * changes each row view after the base has built it.
 */
using Android.Widget;
using Microsoft.Maui.Platform;
using Sporty.Shared.Utils;
using GardaRia.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRendererAttribute(typeof(TableView), typeof(SportyTableViewRenderer))]
namespace GardaRia.Droid.Renderers
{
    public class SportyTableViewRenderer : TableViewRenderer
    {
        protected override TableViewModelRenderer GetModelRenderer(Android.Widget.ListView listView, TableView view)
        {
            // Every row view is produced by CustomTableViewModelRenderer.
            return new CustomTableViewModelRenderer(Context, listView, view);
        }
    }



    public class CustomTableViewModelRenderer : TableViewModelRenderer
    {
        public CustomTableViewModelRenderer(Android.Content.Context context, Android.Widget.ListView listView, TableView view) : base(context, listView, view)
        {
        }

        public override global::Android.Views.View GetView(int position, global::Android.Views.View convertView, global::Android.Views.ViewGroup parent)
        {
            var view = base.GetView(position, convertView, parent);

            // The comparison needs the exact type. A header, any other cell type or a subclass of
            // TextCell is returned as the base built it.
            var isSection = GetCellForPosition(position).GetType() != typeof(TextCell);
            if (isSection)
            {
                return view;
            }


            // The chain assumes the base TextCell row layout: a LinearLayout, its first child,
            // that child's second child, then its first child as the text view. A different layout
            // throws an invalid cast exception here.
            var tview = (TextView)((LinearLayout)((LinearLayout)((LinearLayout)view).GetChildAt(0)).GetChildAt(1)).GetChildAt(0);

            // The shared light text color is converted to an Android color and then applied.
            tview.SetTextColor(StyleUtil.TextColorLight().ToPlatform());

            // Send the Row View along
            return view;
        }


    }
}
