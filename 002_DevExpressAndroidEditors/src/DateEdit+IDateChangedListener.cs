/*
 * Declares the managed form of the Java DateEdit$DateChangedListener interface: three callbacks,
 * each receiving the editor and a year, month, day-of-month triple. The type-level Register names
 * IDateChangedListenerInvoker as the wrapper used when a Java object implementing the interface
 * reaches managed code.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	public partial class DateEdit {
		[global::Android.Runtime.Register ("com/devexpress/editors/DateEdit$DateChangedListener", "", "DevExpress.Android.Editors.DateEdit/IDateChangedListenerInvoker")]
		public partial interface IDateChangedListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
			
			
			/// <summary>
			/// The third Register string names the handler getter and its type and assembly, which
			/// supply the native function when Java calls onDateChanged on a managed
			/// implementation. The signature (Lcom/devexpress/editors/DateEdit;III)V means one
			/// DateEdit and three ints, returning void; the other two callbacks are wired the same
			/// way.
			/// </summary>
			[global::Android.Runtime.Register ("onDateChanged", "(Lcom/devexpress/editors/DateEdit;III)V", "GetOnDateChanged_Lcom_devexpress_editors_DateEdit_IIIHandler:DevExpress.Android.Editors.DateEdit/IDateChangedListenerInvoker, DevExpress.Android.Editors")]
			void OnDateChanged (global::DevExpress.Android.Editors.DateEdit? edit, int year, int month, int dayOfMonth);
			
			[global::Android.Runtime.Register ("onMaxDateChanged", "(Lcom/devexpress/editors/DateEdit;III)V", "GetOnMaxDateChanged_Lcom_devexpress_editors_DateEdit_IIIHandler:DevExpress.Android.Editors.DateEdit/IDateChangedListenerInvoker, DevExpress.Android.Editors")]
			void OnMaxDateChanged (global::DevExpress.Android.Editors.DateEdit? edit, int year, int month, int dayOfMonth);
			
			[global::Android.Runtime.Register ("onMinDateChanged", "(Lcom/devexpress/editors/DateEdit;III)V", "GetOnMinDateChanged_Lcom_devexpress_editors_DateEdit_IIIHandler:DevExpress.Android.Editors.DateEdit/IDateChangedListenerInvoker, DevExpress.Android.Editors")]
			void OnMinDateChanged (global::DevExpress.Android.Editors.DateEdit? edit, int year, int month, int dayOfMonth);
			
		}
	}
}
