/*
 * Exposes the generated Android resource constants under the Sporty.Maui namespace.
 */
namespace Sporty.Maui
{
	public class Resource : _Microsoft.Android.Resource.Designer.ResourceConstant
	{
	}
}
