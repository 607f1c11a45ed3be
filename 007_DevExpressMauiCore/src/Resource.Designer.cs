#pragma warning disable 1591

namespace DevExpress.Maui.Core {
	public partial class Resource : _Microsoft.Android.Resource.Designer.Resource {
	}
}
#pragma warning restore 1591
