/*
 * Adapts the Java date-changed listener interface to three .NET delegate fields, so one Java
 * listener object can serve the DateChanged, MaxDateChanged and MinDateChanged events of a
 * DateEdit. Construction creates the Java peer of the registered mono/ class. Each Java callback
 * then wraps its arguments in the matching event-args object and invokes its delegate with the
 * stored sender. __IsEmpty lets the event removal path tell when no delegates remain.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	public partial class DateEdit {
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/DateEdit_DateChangedListenerImplementor")]
		internal sealed partial class IDateChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Android.Editors.DateEdit.IDateChangedListener {
			/// <summary>
			/// Passed as sender to every handler; DateEdit supplies itself here.
			/// </summary>
			object sender;
			// event OnDateChangedHandler DevExpress.Android.Editors.DateEdit/IDateChangedListener.OnDateChanged
			public EventHandler<global::DevExpress.Android.Editors.DateEdit.DateChangedEventArgs>? OnDateChangedHandler;
			// event OnMaxDateChangedHandler DevExpress.Android.Editors.DateEdit/IDateChangedListener.OnMaxDateChanged
			public EventHandler<global::DevExpress.Android.Editors.DateEdit.MaxDateChangedEventArgs>? OnMaxDateChangedHandler;
			// event OnMinDateChangedHandler DevExpress.Android.Editors.DateEdit/IDateChangedListener.OnMinDateChanged
			public EventHandler<global::DevExpress.Android.Editors.DateEdit.MinDateChangedEventArgs>? OnMinDateChangedHandler;
			
			/// <summary>
			/// StartCreateInstance allocates the Java object and hands its local reference to the
			/// base, which takes ownership of it.
			/// </summary>
			public IDateChangedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/DateEdit_DateChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the no-argument Java constructor on the handle that was just adopted;
				// sender is stored afterwards.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
			
			// void onDateChanged (DevExpress.Android.Editors.DateEdit? edit, int year, int month, int dayOfMonth)
			public void OnDateChanged (global::DevExpress.Android.Editors.DateEdit? edit, int year, int month, int dayOfMonth)
			{
				// The delegate is copied first, so a handler removed on another thread between the
				// null test and the call cannot cause a null invocation. With no subscribers, no
				// event-args object is built.
				var __h = OnDateChangedHandler;
				if (__h != null)
					__h (sender, new global::DevExpress.Android.Editors.DateEdit.DateChangedEventArgs (edit, year, month, dayOfMonth));
			}
			
			#pragma warning restore 0169
			
			// void onMaxDateChanged (DevExpress.Android.Editors.DateEdit? edit, int year, int month, int dayOfMonth)
			public void OnMaxDateChanged (global::DevExpress.Android.Editors.DateEdit? edit, int year, int month, int dayOfMonth)
			{
				// Same copy-then-test pattern as OnDateChanged, for MaxDateChanged subscribers.
				var __h = OnMaxDateChangedHandler;
				if (__h != null)
					__h (sender, new global::DevExpress.Android.Editors.DateEdit.MaxDateChangedEventArgs (edit, year, month, dayOfMonth));
			}
			
			#pragma warning restore 0169
			
			// void onMinDateChanged (DevExpress.Android.Editors.DateEdit? edit, int year, int month, int dayOfMonth)
			public void OnMinDateChanged (global::DevExpress.Android.Editors.DateEdit? edit, int year, int month, int dayOfMonth)
			{
				// Same pattern again, for MinDateChanged subscribers.
				var __h = OnMinDateChangedHandler;
				if (__h != null)
					__h (sender, new global::DevExpress.Android.Editors.DateEdit.MinDateChangedEventArgs (edit, year, month, dayOfMonth));
			}
			
			#pragma warning restore 0169
			
			internal static bool __IsEmpty (global::DevExpress.Android.Editors.DateEdit.IDateChangedListenerImplementor value)
			{
				// True only when all three fields are null. One remaining subscriber to any of the
				// three events keeps the listener attached.
				return value.OnDateChangedHandler == null && value.OnMaxDateChangedHandler == null && value.OnMinDateChangedHandler == null;
			}
		}
	}
}
