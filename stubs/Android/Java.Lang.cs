// Part of the Android host stand-in: Java.Lang, the managed peers of Java objects. No JVM: peers made here hold a zero handle.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		static readonly Dictionary<IntPtr, WeakReference<IJavaObject>> peers = new ();

		public Object () { }
		public Object (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }

		public IntPtr Handle { get; private set; }
		public JniObjectReference PeerReference => new JniObjectReference (Handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType ();

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			if (value != IntPtr.Zero)
				lock (peers) peers [value] = new WeakReference<IJavaObject> (this);
		}

		/// <summary>
		/// A handle with no live peer registered through SetHandle gives null here, unlike .NET for
		/// Android, which makes a new managed peer for it.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (peers)
				return peers.TryGetValue (handle, out var w) && w.TryGetTarget (out var o) ? o as T : null;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle != IntPtr.Zero)
				lock (peers) peers.Remove (Handle);
			Handle = IntPtr.Zero;
		}
	}

	public partial interface ICharSequence : IJavaObject, IJavaPeerable { }

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Object, ICharSequence {
		readonly string value;
		/// <summary>
		/// Keeps only the managed text and makes no Java string, so its Handle stays zero.
		/// </summary>
		public String (string value) { this.value = value; }
		public override string ToString () => value;
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object { }

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Object { }

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed partial class Float : Object { }

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Object { }

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject, IJavaPeerable { }

	[Register ("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
	public partial interface IIterable : IJavaObject, IJavaPeerable { }
}
