// Part of the stand-in for DevExpress's Android libraries: the interface that ILayoutElementsFactoryInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/LayoutElementsFactory", "", "DevExpress.Android.Editors.ILayoutElementsFactoryInvoker")]
	public partial interface ILayoutElementsFactory : IJavaObject, IJavaPeerable {
		Layout.IElement? CounterElement { get; }
		Layout.TextViewHolder? EditorElement { get; }
		System.Collections.Generic.IList<Layout.IElement>? EndImageElements { get; }
		Layout.IElement? ErrorTextElement { get; }
		Layout.IElement? HelpTextElement { get; }
		Layout.TextViewHolder? LabelElement { get; }
		Layout.TextViewHolder? PrefixElement { get; }
		System.Collections.Generic.IList<Layout.IElement>? StartImageElements { get; }
		Layout.TextViewHolder? SuffixElement { get; }
	}
}
