// Part of the stand-in for DevExpress's Android libraries: the interface that IContainerInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout {
	[Register ("com/devexpress/editors/layout/Container", "", "DevExpress.Android.Editors.Layout.IContainerInvoker")]
	public partial interface IContainer : IElement {
		System.Collections.Generic.IList<IElement> Children { get; }
		int LayoutDirection { get; set; }
		void AddChild (IElement element);
		void AddChildren (params IElement[] elements);
		void AddChildren (global::Java.Lang.IIterable elements);
		void InsertChild (int index, IElement element);
		void RemoveAllChildren ();
		void RemoveChild (IElement element);
		void RemoveChildAt (int index);
	}
}
