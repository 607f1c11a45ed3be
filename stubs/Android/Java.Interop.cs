// Part of the Android host stand-in: Java.Interop, the peer members that bindings call. No JVM: lookups and calls answer defaults.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop {
	public partial interface IJavaPeerable : IDisposable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public enum JniObjectReferenceType { Invalid }

	public partial struct JniObjectReference {
		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid) { Handle = handle; Type = type; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	public partial struct JniArgumentValue {
		public IntPtr Value { get; }
		public JniArgumentValue (IntPtr value) { Value = value; }
		public JniArgumentValue (bool value) { Value = value ? 1 : 0; }
		public JniArgumentValue (sbyte value) { Value = value; }
		public JniArgumentValue (char value) { Value = value; }
		public JniArgumentValue (short value) { Value = value; }
		public JniArgumentValue (int value) { Value = value; }
		public JniArgumentValue (long value) { Value = (IntPtr) value; }
		public JniArgumentValue (float value) { Value = (IntPtr) BitConverter.SingleToInt32Bits (value); }
		public JniArgumentValue (double value) { Value = (IntPtr) BitConverter.DoubleToInt64Bits (value); }
		public JniArgumentValue (JniObjectReference value) { Value = value.Handle; }
		public JniArgumentValue (IJavaPeerable value) { Value = value == null ? IntPtr.Zero : value.PeerReference.Handle; }
	}

	public partial class JniType {
		public JniType (string name) { Name = name; }
		public string Name { get; }
		/// <summary>
		/// The class reference is always zero in this stub, unlike Java.Interop, where it refers to
		/// the Java class found by that name.
		/// </summary>
		public JniObjectReference PeerReference => default;
	}

	public partial class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods ();
			StaticMethods = new JniStaticMethods ();
			InstanceFields = new JniInstanceFields ();
			StaticFields = new JniStaticFields ();
		}
		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public sealed unsafe partial class JniInstanceMethods {
			/// <summary>
			/// No Java object is made here: the reference is zero, where Java.Interop creates the
			/// instance through JNI. This and each invoke below runs no Java code and gives its
			/// type's default (zero reference, 0, false).
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		}

		public sealed unsafe partial class JniStaticMethods {
			/// <summary>
			/// Static calls likewise reach no Java method and give defaults, unlike Java.Interop.
			/// </summary>
			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) { }
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => default;
			public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => default;
			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => default;
			public float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => default;
			public double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters) => default;
		}

		public sealed partial class JniInstanceFields {
			/// <summary>
			/// Field reads, instance and static, give defaults and writes are dropped in this stub,
			/// where Java.Interop reads and sets the Java field.
			/// </summary>
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => default;
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => default;
			public float GetSingleValue (string encodedMember, IJavaPeerable self) => default;
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => default;
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, int value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, float value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) { }
		}

		public sealed partial class JniStaticFields {
			public JniObjectReference GetObjectValue (string encodedMember) => default;
			public int GetInt32Value (string encodedMember) => default;
		}
	}

	public static partial class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : class, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : class, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.ReturnValue)]
	public partial class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	public static partial class TypeManager {
		static readonly List<(string [] Packages, Converter<string, Type> [] Lookups)> packages = new ();
		/// <summary>
		/// Only keeps the lists; nothing in this stub reads them back, unlike .NET for Android,
		/// which uses them to map Java type names to managed types.
		/// </summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups) => TypeManager.packages.Add ((packages, lookups));
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var m in mappings) {
				int colon = m.IndexOf (':');
				if (colon > 0 && m.AsSpan (0, colon).SequenceEqual (javaType))
					return m.Substring (colon + 1).Replace ('/', '+');
			}
			return null;
		}
	}
}
