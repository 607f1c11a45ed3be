/*
 * Exposes the Java display-text formatter type to .NET in two forms: an obsolete abstract class,
 * and the IDisplayTextFormatter interface that replaces it. Both are bound to the same Java class
 * name. Either path reaches the Java Companion object by reading a static field through a JNI
 * member table and wrapping the handle as CompanionStatic. CompanionStatic.Default then calls into
 * Java to obtain the standard formatter instance. The interface's member table is built in its
 * static constructor, so it is ready before the Companion getter runs.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Android.Editors
{

	/// <summary>
	///   <para>The class defines the method that allows the editor to display its input value in a non-default representation.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/DisplayTextFormatter", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'DevExpress.Android.Editors.IDisplayTextFormatter' type. This class will be removed in a future release.", error: false)]
	public abstract class DisplayTextFormatter : global::Java.Lang.Object {
		/// <summary>
		/// Because the constructor is internal, code outside the assembly can neither derive from
		/// nor instantiate the obsolete class, and its only public member is the static Companion
		/// accessor.
		/// </summary>
		internal DisplayTextFormatter ()
		{
		}

		/// <summary>
		///   <para>Companion static class of this interface.</para>
		/// </summary>
		[global::Android.Runtime.Register ("Companion")]
		[global::System.Obsolete ("Use 'DevExpress.Android.Editors.IDisplayTextFormatter.Companion'. This class will be removed in a future release.", error: false)]
		public static global::DevExpress.Android.Editors.IDisplayTextFormatter.CompanionStatic Companion {
			get {
				// Reads the static field Companion by its JNI name and type signature.
				// TransferLocalRef hands the returned local reference over to the wrapper, so it
				// must not be deleted here.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IDisplayTextFormatter.CompanionStatic> (_members.StaticFields.GetObjectValue ("Companion.Lcom/devexpress/editors/DisplayTextFormatter$Companion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Member table bound to the Java formatter class; the Companion getter above reads static
		/// fields through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DisplayTextFormatter", typeof (DisplayTextFormatter));
	}

	/// <summary>
	/// The third Register argument names IDisplayTextFormatterInvoker as the type that wraps Java
	/// objects implementing this interface. The connector on FormatFormatted points to a handler on
	/// that same invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/DisplayTextFormatter", "", "DevExpress.Android.Editors.IDisplayTextFormatterInvoker")]
	public interface IDisplayTextFormatter : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Assigned only in the static constructor below, which marks the Java type as an
		/// interface, and read by the Companion getter.
		/// </summary>
		private static readonly JniPeerMembers _members;

		/// <summary>
		/// Maps the Java method format, which takes two CharSequence values and returns one, to
		/// this member. The connector string names the invoker's handler factory, which carries
		/// Java calls into a .NET implementation.
		/// </summary>
		[global::Android.Runtime.Register ("format", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)Ljava/lang/CharSequence;", "GetFormat_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Handler:DevExpress.Android.Editors.IDisplayTextFormatterInvoker, DevExpress.Android.Editors")]
		global::Java.Lang.ICharSequence FormatFormatted (global::Java.Lang.ICharSequence? format, global::Java.Lang.ICharSequence? text);

		/// <summary>
		///   <para>Companion static class of this interface.</para>
		/// </summary>
		[global::Android.Runtime.Register ("Companion")]
		public static global::DevExpress.Android.Editors.IDisplayTextFormatter.CompanionStatic Companion {
			get {
				// The field is read through JNI again on every access; this property keeps nothing
				// between calls.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IDisplayTextFormatter.CompanionStatic> (_members.StaticFields.GetObjectValue ("Companion.Lcom/devexpress/editors/DisplayTextFormatter$Companion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("com/devexpress/editors/DisplayTextFormatter$Companion", DoNotGenerateAcw=true)]
		public sealed class CompanionStatic : global::Java.Lang.Object {
			/// <summary>
			/// The Companion's own member table, separate from the outer interface's, so instance
			/// calls such as Default are resolved against the Companion class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DisplayTextFormatter$Companion", typeof (global::DevExpress.Android.Editors.IDisplayTextFormatter.CompanionStatic));
			/// <summary>
			/// Raw JNI handle of the Companion class, taken from this type's member table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Both threshold members derive from the same member table, so they stay
				// consistent with the Companion class this wrapper is registered for.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when an existing Java Companion handle is wrapped, as the Companion getters do.
			/// The transfer value tells the base class whether it takes over the reference.
			/// </summary>
			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			///   <para>Returns an instance that is used to create formatted display value by default.</para>
			/// </summary>
			/// <returns>
			///   <para>a DisplayTextFormatter instance.</para>
			/// </returns>
			[global::Android.Runtime.Register ("default", "()Lcom/devexpress/editors/DisplayTextFormatter;", "")]
			public unsafe global::DevExpress.Android.Editors.IDisplayTextFormatter Default ()
			{
				// The lookup key joins the Java method name with its JNI signature: no parameters,
				// returning the formatter type.
				const string __id = "default.()Lcom/devexpress/editors/DisplayTextFormatter;";
				try {
					// Nonvirtual invocation calls the Companion class's own default method on this
					// object; the null argument list means no parameters.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The handle is wrapped as IDisplayTextFormatter, so a Java formatter comes
					// back through its invoker. The ! only silences the nullable warning.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IDisplayTextFormatter> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

		}

		static IDisplayTextFormatter ()
		{
			// Runs before any static member of the interface is used, so _members is set before
			// the Companion getter reads it.
			_members = new XAPeerMembers ("com/devexpress/editors/DisplayTextFormatter", typeof (IDisplayTextFormatter), isInterface: true);
		}
	}
}
