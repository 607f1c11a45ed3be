/*
 * Bridges a Java listener interface for tab-item changes into .NET in both directions.
 * IItemsChangedListener declares eight callbacks: five take an int and three take no arguments.
 * IItemsChangedListenerInvoker wraps an existing Java object that implements the interface. Its
 * instance methods call into Java through JNI, and its static n_ methods receive calls from Java
 * and forward them to the managed object behind the Java reference.
 * IItemsChangedListenerImplementor goes the other way: it creates its own Java peer, and when Java
 * calls that peer, it raises one of its public handler delegates with a stored sender and an
 * EventArgs object built from the int argument.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace DevExpress.Android.Navigation.Tabcontrol {
	public partial interface ITabControlAdapter {
		[Register ("com/devexpress/navigation/tabcontrol/ITabControlAdapter$ItemsChangedListener", "", "DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker")]
		public partial interface IItemsChangedListener : IJavaObject, IDisposable, IJavaPeerable {
			/// <summary>
			/// The three Register arguments are the Java method name, its JNI signature ("(I)V"
			/// means one int in and void out), and a connector naming the static invoker method
			/// that returns the native callback delegate for this method.
			/// </summary>
			[Register ("onAddItem", "(I)V", "GetOnAddItem_IHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker, DevExpress.Android.Navigation")]
			void OnAddItem (int p0);

			[Register ("onClearItems", "()V", "GetOnClearItemsHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker, DevExpress.Android.Navigation")]
			void OnClearItems ();

			[Register ("onContentChanged", "(I)V", "GetOnContentChanged_IHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker, DevExpress.Android.Navigation")]
			void OnContentChanged (int p0);

			[Register ("onContentTemplateChanged", "()V", "GetOnContentTemplateChangedHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker, DevExpress.Android.Navigation")]
			void OnContentTemplateChanged ();

			[Register ("onHeaderContentChanged", "(I)V", "GetOnHeaderContentChanged_IHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker, DevExpress.Android.Navigation")]
			void OnHeaderContentChanged (int p0);

			[Register ("onHeaderTemplateChanged", "()V", "GetOnHeaderTemplateChangedHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker, DevExpress.Android.Navigation")]
			void OnHeaderTemplateChanged ();

			[Register ("onRemoveItem", "(I)V", "GetOnRemoveItem_IHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker, DevExpress.Android.Navigation")]
			void OnRemoveItem (int p0);

			[Register ("onSetItem", "(I)V", "GetOnSetItem_IHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker, DevExpress.Android.Navigation")]
			void OnSetItem (int p0);
		}

		/// <summary>
		/// DoNotGenerateAcw = true asks for no Java wrapper class for this type; it only wraps Java
		/// objects that already exist and implement the listener interface.
		/// </summary>
		[Register ("com/devexpress/navigation/tabcontrol/ITabControlAdapter$ItemsChangedListener", DoNotGenerateAcw = true)]
		internal class IItemsChangedListenerInvoker : Java.Lang.Object, IItemsChangedListener {
			/// <summary>
			/// Member lookup keyed by the Java interface name; it is shared by every invoker
			/// instance and also backs java_class_ref.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabcontrol/ITabControlAdapter$ItemsChangedListener", typeof (IItemsChangedListenerInvoker));

			/// <summary>
			/// Resolves to the interface's own class reference; Validate uses it for the
			/// instance-of check, unlike class_ref, which is the concrete runtime class.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the runtime class of the wrapped instance, captured in the constructor,
				// rather than the interface class.
				get { return class_ref; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A JNI global reference owned by this instance: created in the constructor, released
			/// in Dispose, and used to look up every method ID below.
			/// </summary>
			IntPtr class_ref;

			public static IItemsChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IItemsChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor call, so a handle whose object does not implement
			/// the interface throws InvalidCastException before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.navigation.tabcontrol.ITabControlAdapter.ItemsChangedListener'.");
				return handle;
			}

			/// <summary>
			/// The global reference is deleted at most once, because the field is zeroed after
			/// deletion and checked first, so repeated Dispose calls do not free it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is valid only in the current JNI
			/// frame. It is promoted to a global reference so it can be kept in class_ref, and the
			/// local one is then freed.
			/// </summary>
			public IItemsChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr localRef = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (localRef);
				JNIEnv.DeleteLocalRef (localRef);
			}

			static Delegate cb_onAddItem_I;
			/// <summary>
			/// Creates the delegate on first request and caches it in a static field, so every
			/// later request returns the same delegate instance that was handed to the runtime as
			/// the native body of onAddItem.
			/// </summary>
			static Delegate GetOnAddItem_IHandler ()
			{
				if (cb_onAddItem_I == null)
					cb_onAddItem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnAddItem_I);
				return cb_onAddItem_I;
			}

			/// <summary>
			/// Entry point for Java calling onAddItem. It maps the Java "this" to its managed
			/// object and forwards the int unchanged. DoNotTransfer leaves ownership of the
			/// reference with the caller.
			/// </summary>
			static void n_OnAddItem_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var listener = Java.Lang.Object.GetObject<IItemsChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				listener.OnAddItem (p0);
			}

			/// <summary>
			/// Method ID cache for this instance; zero means not yet looked up, and the first call
			/// fills it from class_ref.
			/// </summary>
			IntPtr id_onAddItem_I;
			public unsafe void OnAddItem (int p0)
			{
				if (id_onAddItem_I == IntPtr.Zero)
					id_onAddItem_I = JNIEnv.GetMethodID (class_ref, "onAddItem", "(I)V");
				// A one-slot stack array holds the single int argument in JNI form. It lives only
				// for this call, which is all CallVoidMethod needs.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onAddItem_I, args);
			}

			static Delegate cb_onClearItems;
			static Delegate GetOnClearItemsHandler ()
			{
				if (cb_onClearItems == null)
					cb_onClearItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnClearItems);
				return cb_onClearItems;
			}

			static void n_OnClearItems (IntPtr jnienv, IntPtr native__this)
			{
				var listener = Java.Lang.Object.GetObject<IItemsChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				listener.OnClearItems ();
			}

			IntPtr id_onClearItems;
			/// <summary>
			/// Same pattern as the int-taking methods, but with no arguments there is no JValue
			/// array to build.
			/// </summary>
			public void OnClearItems ()
			{
				if (id_onClearItems == IntPtr.Zero)
					id_onClearItems = JNIEnv.GetMethodID (class_ref, "onClearItems", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onClearItems);
			}

			static Delegate cb_onContentChanged_I;
			static Delegate GetOnContentChanged_IHandler ()
			{
				if (cb_onContentChanged_I == null)
					cb_onContentChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnContentChanged_I);
				return cb_onContentChanged_I;
			}

			static void n_OnContentChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var listener = Java.Lang.Object.GetObject<IItemsChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				listener.OnContentChanged (p0);
			}

			IntPtr id_onContentChanged_I;
			/// <summary>
			/// Managed-to-Java call: the method ID is cached after the first lookup, then the int
			/// is passed through a one-element JValue array.
			/// </summary>
			public unsafe void OnContentChanged (int p0)
			{
				if (id_onContentChanged_I == IntPtr.Zero)
					id_onContentChanged_I = JNIEnv.GetMethodID (class_ref, "onContentChanged", "(I)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onContentChanged_I, args);
			}

			static Delegate cb_onContentTemplateChanged;
			static Delegate GetOnContentTemplateChangedHandler ()
			{
				if (cb_onContentTemplateChanged == null)
					cb_onContentTemplateChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnContentTemplateChanged);
				return cb_onContentTemplateChanged;
			}

			static void n_OnContentTemplateChanged (IntPtr jnienv, IntPtr native__this)
			{
				var listener = Java.Lang.Object.GetObject<IItemsChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				listener.OnContentTemplateChanged ();
			}

			IntPtr id_onContentTemplateChanged;
			/// <summary>
			/// Looks up the no-argument "()V" method once per instance, then calls it on the
			/// wrapped Java object.
			/// </summary>
			public void OnContentTemplateChanged ()
			{
				if (id_onContentTemplateChanged == IntPtr.Zero)
					id_onContentTemplateChanged = JNIEnv.GetMethodID (class_ref, "onContentTemplateChanged", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onContentTemplateChanged);
			}

			static Delegate cb_onHeaderContentChanged_I;
			static Delegate GetOnHeaderContentChanged_IHandler ()
			{
				if (cb_onHeaderContentChanged_I == null)
					cb_onHeaderContentChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnHeaderContentChanged_I);
				return cb_onHeaderContentChanged_I;
			}

			/// <summary>
			/// Java-to-managed entry for onHeaderContentChanged; it resolves the managed listener
			/// without taking ownership of the incoming reference.
			/// </summary>
			static void n_OnHeaderContentChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var listener = Java.Lang.Object.GetObject<IItemsChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				listener.OnHeaderContentChanged (p0);
			}

			IntPtr id_onHeaderContentChanged_I;
			public unsafe void OnHeaderContentChanged (int p0)
			{
				if (id_onHeaderContentChanged_I == IntPtr.Zero)
					id_onHeaderContentChanged_I = JNIEnv.GetMethodID (class_ref, "onHeaderContentChanged", "(I)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onHeaderContentChanged_I, args);
			}

			static Delegate cb_onHeaderTemplateChanged;
			static Delegate GetOnHeaderTemplateChangedHandler ()
			{
				if (cb_onHeaderTemplateChanged == null)
					cb_onHeaderTemplateChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnHeaderTemplateChanged);
				return cb_onHeaderTemplateChanged;
			}

			static void n_OnHeaderTemplateChanged (IntPtr jnienv, IntPtr native__this)
			{
				var listener = Java.Lang.Object.GetObject<IItemsChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				listener.OnHeaderTemplateChanged ();
			}

			IntPtr id_onHeaderTemplateChanged;
			/// <summary>
			/// As with the other no-argument callbacks, the call carries no data, only the
			/// notification.
			/// </summary>
			public void OnHeaderTemplateChanged ()
			{
				if (id_onHeaderTemplateChanged == IntPtr.Zero)
					id_onHeaderTemplateChanged = JNIEnv.GetMethodID (class_ref, "onHeaderTemplateChanged", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onHeaderTemplateChanged);
			}

			static Delegate cb_onRemoveItem_I;
			static Delegate GetOnRemoveItem_IHandler ()
			{
				if (cb_onRemoveItem_I == null)
					cb_onRemoveItem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnRemoveItem_I);
				return cb_onRemoveItem_I;
			}

			/// <summary>
			/// Forwards Java's onRemoveItem int argument to the managed listener unchanged.
			/// </summary>
			static void n_OnRemoveItem_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var listener = Java.Lang.Object.GetObject<IItemsChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				listener.OnRemoveItem (p0);
			}

			IntPtr id_onRemoveItem_I;
			public unsafe void OnRemoveItem (int p0)
			{
				if (id_onRemoveItem_I == IntPtr.Zero)
					id_onRemoveItem_I = JNIEnv.GetMethodID (class_ref, "onRemoveItem", "(I)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onRemoveItem_I, args);
			}

			static Delegate cb_onSetItem_I;
			static Delegate GetOnSetItem_IHandler ()
			{
				if (cb_onSetItem_I == null)
					cb_onSetItem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnSetItem_I);
				return cb_onSetItem_I;
			}

			static void n_OnSetItem_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var listener = Java.Lang.Object.GetObject<IItemsChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				listener.OnSetItem (p0);
			}

			IntPtr id_onSetItem_I;
			/// <summary>
			/// The last int callback uses the same cache-then-call sequence, keyed on the "(I)V"
			/// signature.
			/// </summary>
			public unsafe void OnSetItem (int p0)
			{
				if (id_onSetItem_I == IntPtr.Zero)
					id_onSetItem_I = JNIEnv.GetMethodID (class_ref, "onSetItem", "(I)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onSetItem_I, args);
			}
		}

		/// <summary>
		/// Carries the int from onAddItem unchanged in P0; the value is read-only after
		/// construction.
		/// </summary>
		public class AddItemEventArgs : EventArgs {
			public AddItemEventArgs(int p0)
			{
				P0 = p0;
			}

			public int P0 { get; }
		}

		/// <summary>
		/// Holds the int passed to onContentChanged, read-only.
		/// </summary>
		public class ContentChangedEventArgs : EventArgs {
			public ContentChangedEventArgs(int p0)
			{
				P0 = p0;
			}

			public int P0 { get; }
		}

		/// <summary>
		/// Holds the int passed to onHeaderContentChanged, read-only.
		/// </summary>
		public class HeaderContentChangedEventArgs : EventArgs {
			public HeaderContentChangedEventArgs(int p0)
			{
				P0 = p0;
			}

			public int P0 { get; }
		}

		/// <summary>
		/// Holds the int passed to onRemoveItem, read-only.
		/// </summary>
		public class RemoveItemEventArgs : EventArgs {
			public RemoveItemEventArgs(int p0)
			{
				P0 = p0;
			}

			public int P0 { get; }
		}

		/// <summary>
		/// Holds the int passed to onSetItem, read-only.
		/// </summary>
		public class SetItemEventArgs : EventArgs {
			public SetItemEventArgs(int p0)
			{
				P0 = p0;
			}

			public int P0 { get; }
		}

		/// <summary>
		/// The registered Java class name gives this managed type a Java peer class that Java code
		/// can instantiate and call.
		/// </summary>
		[Register ("mono/com/devexpress/navigation/tabcontrol/ITabControlAdapter_ItemsChangedListenerImplementor")]
		internal sealed class IItemsChangedListenerImplementor : Java.Lang.Object, IItemsChangedListener {
			/// <summary>
			/// Passed as the sender argument of every event this object raises; it is fixed at
			/// construction.
			/// </summary>
			object sender;

			/// <summary>
			/// Public delegate fields, one per callback; a null field means Java calls to that
			/// callback are silently dropped.
			/// </summary>
			public EventHandler<AddItemEventArgs> OnAddItemHandler;
			public EventHandler OnClearItemsHandler;
			public EventHandler<ContentChangedEventArgs> OnContentChangedHandler;
			public EventHandler OnContentTemplateChangedHandler;
			public EventHandler<HeaderContentChangedEventArgs> OnHeaderContentChangedHandler;
			public EventHandler OnHeaderTemplateChangedHandler;
			public EventHandler<RemoveItemEventArgs> OnRemoveItemHandler;
			public EventHandler<SetItemEventArgs> OnSetItemHandler;

			/// <summary>
			/// Builds the Java peer in two steps: StartCreateInstance allocates it, and the base
			/// constructor takes ownership of the local reference. FinishCreateInstance then runs
			/// the no-argument "()V" constructor on that handle before sender is stored.
			/// </summary>
			public IItemsChangedListenerImplementor (object sender)
				: base (JNIEnv.StartCreateInstance ("mono/com/devexpress/navigation/tabcontrol/ITabControlAdapter_ItemsChangedListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void OnAddItem (int p0)
			{
				// Copying the field to a local means the null check and the call use the same
				// delegate, even if the field is reassigned in between.
				var handler = OnAddItemHandler;
				if (handler != null)
					handler (sender, new AddItemEventArgs (p0));
			}

			/// <summary>
			/// The no-argument callbacks raise their handlers with a fresh, empty EventArgs.
			/// </summary>
			public void OnClearItems ()
			{
				var handler = OnClearItemsHandler;
				if (handler != null)
					handler (sender, new EventArgs ());
			}

			/// <summary>
			/// Wraps the int in ContentChangedEventArgs only when a handler is set.
			/// </summary>
			public void OnContentChanged (int p0)
			{
				var handler = OnContentChangedHandler;
				if (handler != null)
					handler (sender, new ContentChangedEventArgs (p0));
			}

			public void OnContentTemplateChanged ()
			{
				var handler = OnContentTemplateChangedHandler;
				if (handler != null)
					handler (sender, new EventArgs ());
			}

			/// <summary>
			/// Same copy, check and raise sequence, with HeaderContentChangedEventArgs carrying the
			/// int.
			/// </summary>
			public void OnHeaderContentChanged (int p0)
			{
				var handler = OnHeaderContentChangedHandler;
				if (handler != null)
					handler (sender, new HeaderContentChangedEventArgs (p0));
			}

			public void OnHeaderTemplateChanged ()
			{
				var handler = OnHeaderTemplateChangedHandler;
				if (handler != null)
					handler (sender, new EventArgs ());
			}

			/// <summary>
			/// Raises OnRemoveItemHandler with the int wrapped in RemoveItemEventArgs, if a handler
			/// is set.
			/// </summary>
			public void OnRemoveItem (int p0)
			{
				var handler = OnRemoveItemHandler;
				if (handler != null)
					handler (sender, new RemoveItemEventArgs (p0));
			}

			/// <summary>
			/// Raises OnSetItemHandler with the int wrapped in SetItemEventArgs, if a handler is
			/// set.
			/// </summary>
			public void OnSetItem (int p0)
			{
				var handler = OnSetItemHandler;
				if (handler != null)
					handler (sender, new SetItemEventArgs (p0));
			}

			/// <summary>
			/// Returns true only if all eight handler fields are null. For example, with only
			/// OnSetItemHandler set, the last comparison fails and the result is false.
			/// </summary>
			internal static bool __IsEmpty (IItemsChangedListenerImplementor value)
			{
				return value.OnAddItemHandler == null
					&& value.OnClearItemsHandler == null
					&& value.OnContentChangedHandler == null
					&& value.OnContentTemplateChangedHandler == null
					&& value.OnHeaderContentChangedHandler == null
					&& value.OnHeaderTemplateChangedHandler == null
					&& value.OnRemoveItemHandler == null
					&& value.OnSetItemHandler == null;
			}
		}
	}
}
