/*
 * Declares a read-only managed interface over a Java grid cell container appearance object, which
 * reports several int values and a padding Rect. Each property getter is bound by its Register
 * attribute to a Java getter. The attribute on the interface ties the type to its Java name and to
 * an invoker type that wraps Java objects implementing it. The provider interfaces in this
 * document hand out instances of it for the header, the group header and the total summary.
 */
using Android.Runtime;

namespace DevExpress.Android.Grid.Appearance {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridCellContainerAppearance']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/GridCellContainerAppearance", "", "DevExpress.Android.Grid.Appearance.IGridCellContainerAppearanceInvoker")]
	public interface IGridCellContainerAppearance : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridCellContainerAppearance']/method[@name='getBackgroundColor' and count(parameter)=0]"
		int BackgroundColor {
			// The JNI signature "()I" means no arguments and a Java int result, which maps to the
			// C# int. The third argument names the static handler on the invoker type that the
			// runtime uses when a managed class implements this interface and Java calls the
			// getter.
			[Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler:DevExpress.Android.Grid.Appearance.IGridCellContainerAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridCellContainerAppearance']/method[@name='getBorderColor' and count(parameter)=0]"
		int BorderColor {
			[Register ("getBorderColor", "()I", "GetGetBorderColorHandler:DevExpress.Android.Grid.Appearance.IGridCellContainerAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridCellContainerAppearance']/method[@name='getBottomBorderColor' and count(parameter)=0]"
		int BottomBorderColor {
			[Register ("getBottomBorderColor", "()I", "GetGetBottomBorderColorHandler:DevExpress.Android.Grid.Appearance.IGridCellContainerAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridCellContainerAppearance']/method[@name='getFixedColumnSeparatorWidth' and count(parameter)=0]"
		int FixedColumnSeparatorWidth {
			[Register ("getFixedColumnSeparatorWidth", "()I", "GetGetFixedColumnSeparatorWidthHandler:DevExpress.Android.Grid.Appearance.IGridCellContainerAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridCellContainerAppearance']/method[@name='getHorizontalLineThickness' and count(parameter)=0]"
		int HorizontalLineThickness {
			[Register ("getHorizontalLineThickness", "()I", "GetGetHorizontalLineThicknessHandler:DevExpress.Android.Grid.Appearance.IGridCellContainerAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridCellContainerAppearance']/method[@name='getPadding' and count(parameter)=0]"
		global::Android.Graphics.Rect Padding {
			// The signature "()Landroid/graphics/Rect;" returns a Java object reference, surfaced
			// as the Android.Graphics.Rect peer type. Unlike the int getters beside it, this
			// result is not a primitive.
			[Register ("getPadding", "()Landroid/graphics/Rect;", "GetGetPaddingHandler:DevExpress.Android.Grid.Appearance.IGridCellContainerAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridCellContainerAppearance']/method[@name='getSelectionColor' and count(parameter)=0]"
		int SelectionColor {
			[Register ("getSelectionColor", "()I", "GetGetSelectionColorHandler:DevExpress.Android.Grid.Appearance.IGridCellContainerAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridCellContainerAppearance']/method[@name='getVerticalLineThickness' and count(parameter)=0]"
		int VerticalLineThickness {
			// The method name and signature strings must match the Java interface exactly, because
			// a mismatch surfaces as a failed method lookup at run time, not at build time.
			[Register ("getVerticalLineThickness", "()I", "GetGetVerticalLineThicknessHandler:DevExpress.Android.Grid.Appearance.IGridCellContainerAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

	}
}
