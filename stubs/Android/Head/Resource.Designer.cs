// Part of the Android host stand-in: the resource constants that Android's build generates for the app; the app's
// code reads none by id here.
namespace _Microsoft.Android.Resource.Designer {
	public partial class ResourceConstant { }
}
