// Stand-in for Xamarin.CommunityToolkit's XCT: the toolkit's start, which has nothing to set up here.
namespace Xamarin.CommunityToolkit.Helpers {
	public static class XCT {
		public static void Init () { }
	}
}
