// Part of the stand-in for DevExpress's Android libraries: the members of the editors' base that DevExpress.Maui.Editors' Android
// wrappers (009) set and 002's EditBase pieces lack: the return key, the prefix and suffix, the
// list editors' item owner and selection, the text editors' text and events. No JVM: it keeps what it is set to.
using Android.Views.InputMethods;

namespace DevExpress.Android.Editors {
	public abstract partial class EditBase {
		public virtual ImeAction ImeOptions { get; set; }
		public virtual string Prefix { get; set; }
		public virtual string Suffix { get; set; }
		public virtual int DisabledAffixColor { get; set; }
	}

	public abstract partial class ItemsEditBase {
		public virtual Popupmanagers.ICollectionViewOwner CollectionViewOwner { get; set; }
		public virtual bool KeepFocusOnItemSelection { get; set; }
		public event System.EventHandler<SelectionChangedEventArgs> SelectionChanged;
		public virtual void SetSelection (int index) => SetSelection (index, index);
		public virtual void SetSelection (int start, int end) => SelectionChanged?.Invoke (this, new SelectionChangedEventArgs (start, end));
	}

	public abstract partial class TextEditBase {
		protected TextEditBase (global::Android.Content.Context context) : base (context, 0) { }

		public virtual string Text { get; set; }
		public event System.EventHandler<EditActionEventArgs> EditorAction;
		public event System.EventHandler<TextChangedEventArgs> TextChanged;
		public virtual void SetSelection (int index) { }
		public virtual void SetSelectAllOnFocus (bool selectAllOnFocus) { }
	}
}
