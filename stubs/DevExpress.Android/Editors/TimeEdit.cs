// Part of the stand-in for DevExpress's Android libraries: the time editor that 009's TimeEditWrapper shows. No JVM: it keeps its time and
// dialog state and tells of their changes, and draws nothing.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/TimeEdit", DoNotGenerateAcw = true)]
	public partial class TimeEdit : EditBase {
		protected TimeEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public TimeEdit (Context context) : base (context, 0) { }

		public override DXCharacterCasing CharacterCasing { get => null; set { } }
		public override Java.Lang.ICharSequence DisplayTextFormatted => null;
		protected override bool HasValue => false;
		public override global::Android.Widget.TextView InternalEditor => null;
		public override Style.TextEditStyle Style => null;
		public override void SetClearIconClickedListener (OnClickHandledListener value) { }
		protected override void UpdateClearImageVisibility () { }

		int hour = -1, minute = -1;

		public virtual AndroidX.Fragment.App.FragmentManager FragmentManager { get; set; }
		public virtual Drawable TimeIcon { get; set; }
		public virtual bool TimeIconVisible { get; set; }
		public virtual int TimeIconColor { get; set; }
		public virtual int DisabledTimeIconColor { get; set; }
		public virtual DXTimeFormatMode TimeFormatMode { get; set; }
		public virtual ITimeFormatter Formatter { get; set; }
		public virtual bool IsDialogShown { get; private set; }
		public event EventHandler<TimeChangedEventArgs> TimeChanged;
		public event EventHandler<DialogStateChangedEventArgs> DialogStateChange;

		public virtual void SetTime (int hour, int minute) => SetTimeCore (hour, minute);
		public virtual void ClearTime () => SetTimeCore (-1, -1);
		public virtual void SetTimeIconClickedListener (OnClickHandledListener listener) { }
		public virtual void ShowTimeDialog () => SetDialogShown (true);
		public virtual void HideTimeDialog () => SetDialogShown (false);

		void SetTimeCore (int hour, int minute)
		{
			if (this.hour == hour && this.minute == minute)
				return;
			(this.hour, this.minute) = (hour, minute);
			TimeChanged?.Invoke (this, new TimeChangedEventArgs (hour, minute));
		}

		void SetDialogShown (bool shown)
		{
			if (IsDialogShown == shown)
				return;
			IsDialogShown = shown;
			DialogStateChange?.Invoke (this, new DialogStateChangedEventArgs (this, shown));
		}

		public class TimeChangedEventArgs : EventArgs {
			public TimeChangedEventArgs (int hour, int minute) => (Hour, Minute) = (hour, minute);
			public int Hour { get; }
			public int Minute { get; }
		}

	}
}

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/TimeFormatter")]
	public partial interface ITimeFormatter : IJavaObject, Java.Interop.IJavaPeerable { }

	[Register ("com/devexpress/editors/DXTimeFormatMode", DoNotGenerateAcw = true)]
	public sealed partial class DXTimeFormatMode : Java.Lang.Enum {
		internal DXTimeFormatMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Each mode is null in this stub, unlike the Java enum, whose constants are distinct
		/// non-null objects, so Auto, H12 and H24 all compare equal here.
		/// </summary>
		public static DXTimeFormatMode Auto => null;
		public static DXTimeFormatMode H12 => null;
		public static DXTimeFormatMode H24 => null;
	}
}
