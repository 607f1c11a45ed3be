// Part of the stand-in for DevExpress's Android libraries: the numeric editor that 009's NumericEditWrapper shows. No JVM: it keeps what it is
// set to and draws nothing.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/NumericEdit", DoNotGenerateAcw = true)]
	public partial class NumericEdit : TextEditBase {
		protected NumericEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public NumericEdit (Context context) : base (context) { }

		/// <summary>
		/// In this stub these members answer null or false and the clear-icon listener is dropped,
		/// whereas the library's editor returns its own inner text view and keeps the listener.
		/// </summary>
		public override DXCharacterCasing CharacterCasing { get => null; set { } }
		public override Java.Lang.ICharSequence DisplayTextFormatted => null;
		protected override bool HasValue => false;
		public override global::Android.Widget.TextView InternalEditor => null;
		public override Style.TextEditStyle Style => null;
		public override void SetClearIconClickedListener (OnClickHandledListener value) { }
		protected override void UpdateClearImageVisibility () { }

		public virtual char DecimalSeparator { get; } = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator [0];
		public virtual bool UpImageEnabled { get; set; }
		public virtual bool DownImageEnabled { get; set; }
		public virtual int MaxDecimalDigitCount { get; set; }
		public virtual bool ReadOnly { get; set; }
		public virtual bool UpIconVisible { get; set; }
		public virtual bool DownIconVisible { get; set; }
		public virtual Drawable UpIcon { get; set; }
		public virtual Drawable DownIcon { get; set; }
		public virtual DXNumericEditIconPositon UpDownIconPosition { get; set; }
		public virtual int UpIconColor { get; set; }
		public virtual int DownIconColor { get; set; }
		public virtual int DisabledUpIconColor { get; set; }
		public virtual int DisabledDownIconColor { get; set; }
		public virtual IDisplayTextFormatter DisplayTextFormatter { get; set; }
		public virtual string Format { get; set; }
		public event EventHandler UpClicked;
		public event EventHandler DownClicked;
		public event EventHandler ClearClicked;

	}
}
