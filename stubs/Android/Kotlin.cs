// Part of the Android host stand-in: the Kotlin standard library types that bindings name.
using System;
using Android.Runtime;

namespace Kotlin {
	[Register ("kotlin/Pair", DoNotGenerateAcw = true)]
	public sealed partial class Pair : Java.Lang.Object { }
}

namespace Kotlin.Jvm.Internal {
	[Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
	public sealed partial class DefaultConstructorMarker : Java.Lang.Object { }
}

namespace Kotlin.Jvm.Functions {
	[Register ("kotlin/jvm/functions/Function0", "", "Kotlin.Jvm.Functions.IFunction0Invoker")]
	public partial interface IFunction0 : IJavaObject, Java.Interop.IJavaPeerable { }

	[Register ("kotlin/jvm/functions/Function1", "", "Kotlin.Jvm.Functions.IFunction1Invoker")]
	public partial interface IFunction1 : IJavaObject, Java.Interop.IJavaPeerable { }

	[Register ("kotlin/jvm/functions/Function2", "", "Kotlin.Jvm.Functions.IFunction2Invoker")]
	public partial interface IFunction2 : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Kotlin.Reflect {
	[Register ("kotlin/reflect/KProperty", "", "Kotlin.Reflect.IKPropertyInvoker")]
	public partial interface IKProperty : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Kotlin.Ranges {
	[Register ("kotlin/ranges/IntRange", DoNotGenerateAcw = true)]
	public sealed partial class IntRange : Java.Lang.Object { }
}

namespace Kotlin.Properties {
	[Register ("kotlin/properties/ReadOnlyProperty", "", "Kotlin.Properties.IReadOnlyPropertyInvoker")]
	public partial interface IReadOnlyProperty : IJavaObject, Java.Interop.IJavaPeerable {
		Java.Lang.Object GetValue (Java.Lang.Object thisRef, Kotlin.Reflect.IKProperty property);
	}

	[Register ("kotlin/properties/ReadWriteProperty", "", "Kotlin.Properties.IReadWritePropertyInvoker")]
	public partial interface IReadWriteProperty : IReadOnlyProperty {
		void SetValue (Java.Lang.Object thisRef, Kotlin.Reflect.IKProperty property, Java.Lang.Object value);
	}
}
