/*
 * Declares a Java-backed interface with a single read-only int getter, which
 * IIndicatorAppearanceProviderInvoker below implements by calling the Java getIndicatorColor
 * through JNI.
 */
using Android.Runtime;

namespace DevExpress.Android.Grid.Appearance.Providers {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.providers']/interface[@name='IndicatorAppearanceProvider']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/providers/IndicatorAppearanceProvider", "", "DevExpress.Android.Grid.Appearance.Providers.IIndicatorAppearanceProviderInvoker")]
	public interface IIndicatorAppearanceProvider : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.providers']/interface[@name='IndicatorAppearanceProvider']/method[@name='getIndicatorColor' and count(parameter)=0]"
		int IndicatorColor {
			// "()I" takes nothing and returns a Java int, and the connector names
			// GetGetIndicatorColorHandler on that invoker.
			[Register ("getIndicatorColor", "()I", "GetGetIndicatorColorHandler:DevExpress.Android.Grid.Appearance.Providers.IIndicatorAppearanceProviderInvoker, DevExpress.Android.Grid")]
			get;
		}

	}
}
