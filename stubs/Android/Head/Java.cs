// Part of the Android host stand-in, for the app's head: Java.Lang's boxed booleans.
namespace Java.Lang {
	public sealed partial class Boolean {
		readonly bool value;
		public Boolean (bool value) { this.value = value; }
		public static Boolean True { get; } = new Boolean (true);
		public static Boolean False { get; } = new Boolean (false);
		public bool BooleanValue () => value;
	}
}
