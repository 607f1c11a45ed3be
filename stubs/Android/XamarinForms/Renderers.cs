// Part of the stand-in for Xamarin.Forms' Android platform: the renderer bases that GardaRia.Droid's renderers derive from.
// A renderer is the Android view group that shows one Forms element through its native control. No JVM: no control is
// made here, so Control stays null until a renderer sets one.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Widget;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;
using AListView = Android.Widget.ListView;

namespace Xamarin.Forms.Platform.Android {
	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element {
		public ElementChangedEventArgs (TElement oldElement, TElement newElement) { OldElement = oldElement; NewElement = newElement; }
		public TElement OldElement { get; }
		public TElement NewElement { get; }
	}

	public abstract class VisualElementRenderer<TElement> : AViewGroup where TElement : VisualElement {
		protected VisualElementRenderer (Context context) : base (context) { }
		public TElement Element { get; private set; }

		// Shows the element: the renderer hears of the change.
		public void SetElement (TElement element)
		{
			var old = Element;
			Element = element;
			OnElementChanged (new ElementChangedEventArgs<TElement> (old, element));
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e) { }
		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView {
		protected ViewRenderer (Context context) : base (context) { }
		public TNativeView Control { get; private set; }
		protected void SetNativeControl (TNativeView control) => Control = control;
	}

	public abstract class ViewRenderer : ViewRenderer<View, AView> {
		protected ViewRenderer (Context context) : base (context) { }
	}

	public class ButtonRenderer : ViewRenderer<Button, global::Android.Widget.Button> {
		public ButtonRenderer (Context context) : base (context) { }
	}

	public class EntryRenderer : ViewRenderer<Entry, EditText> {
		public EntryRenderer (Context context) : base (context) { }
	}

	public class PickerRenderer : ViewRenderer<Picker, EditText> {
		public PickerRenderer (Context context) : base (context) { }
	}

	public class DatePickerRenderer : ViewRenderer<DatePicker, EditText> {
		public DatePickerRenderer (Context context) : base (context) { }
	}

	public class ImageRenderer : ViewRenderer<Image, ImageView> {
		public ImageRenderer (Context context) : base (context) { }
	}

	public class NavigationRenderer : VisualElementRenderer<NavigationPage> {
		public NavigationRenderer (Context context) : base (context) { }
	}

	// Lays out a CollectionView's items: a RecyclerView.
	public class CollectionViewRenderer : AndroidX.RecyclerView.Widget.RecyclerView {
		public CollectionViewRenderer (Context context) : base (context) { }
	}

	public class TableViewRenderer : ViewRenderer<TableView, AListView> {
		// The renderer made without a context (the registrar's older way) takes Forms' own.
		public TableViewRenderer () : base (Forms.Context) { }
		public TableViewRenderer (Context context) : base (context) { }

		protected virtual TableViewModelRenderer GetModelRenderer (AListView listView, TableView view) => new TableViewModelRenderer (Context, listView, view);
	}

	// The list adapter of a table's cells.
	public abstract class CellAdapter : BaseAdapter {
		protected CellAdapter (Context context) { }
	}

	// The table's rows: each section's cells, in order.
	public class TableViewModelRenderer : CellAdapter {
		readonly TableView table;

		public TableViewModelRenderer (Context context, AListView listView, TableView view) : base (context) { table = view; }

		List<Cell> Cells => table.Root.SelectMany (section => section).ToList ();

		public override int Count => Cells.Count;

		// The row's native view is Java's to make: none here.
		public override AView GetView (int position, AView convertView, AViewGroup parent) => convertView;

		protected Cell GetCellForPosition (int position) => Cells [position];
	}
}
