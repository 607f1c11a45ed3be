/*
 * Declares the read-only managed view of a Java text appearance object used by the grid. It
 * exposes text and affix colors, sizes, typefaces and underline or strikethrough flags, plus mask,
 * mask placeholder, prefix and suffix strings. Each getter is bound by its Register attribute to a
 * Java getter with a matching JNI signature. The attribute on the interface names the invoker type
 * that wraps Java objects implementing it. The header, group header and total summary providers in
 * this document return it.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Appearance {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/GridTextAppearance", "", "DevExpress.Android.Grid.Appearance.IGridTextAppearanceInvoker")]
	public interface IGridTextAppearance : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']/method[@name='getAffixColor' and count(parameter)=0]"
		int AffixColor {
			// The int getters here use the signature "()I". The connector string after the
			// signature names the static handler on the invoker that the runtime binds when a
			// managed class implements the interface.
			[Register ("getAffixColor", "()I", "GetGetAffixColorHandler:DevExpress.Android.Grid.Appearance.IGridTextAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']/method[@name='getAffixIndent' and count(parameter)=0]"
		int AffixIndent {
			[Register ("getAffixIndent", "()I", "GetGetAffixIndentHandler:DevExpress.Android.Grid.Appearance.IGridTextAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']/method[@name='getAffixIsStrikethrough' and count(parameter)=0]"
		bool AffixIsStrikethrough {
			// "()Z" is a Java boolean result marshalled to the C# bool. The affix flags mirror the
			// text flags declared below, so each style is read separately for the affix and for
			// the main text.
			[Register ("getAffixIsStrikethrough", "()Z", "GetGetAffixIsStrikethroughHandler:DevExpress.Android.Grid.Appearance.IGridTextAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']/method[@name='getAffixIsUnderlined' and count(parameter)=0]"
		bool AffixIsUnderlined {
			[Register ("getAffixIsUnderlined", "()Z", "GetGetAffixIsUnderlinedHandler:DevExpress.Android.Grid.Appearance.IGridTextAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']/method[@name='getAffixTextSize' and count(parameter)=0]"
		float AffixTextSize {
			// "()F" returns a Java float, so the sizes map straight to the C# float, and this
			// declaration applies no unit conversion.
			[Register ("getAffixTextSize", "()F", "GetGetAffixTextSizeHandler:DevExpress.Android.Grid.Appearance.IGridTextAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']/method[@name='getAffixTypeface' and count(parameter)=0]"
		global::Android.Graphics.Typeface? AffixTypeface {
			// Typeface results are object references declared nullable, so callers must handle a
			// null Typeface. The int, float, bool and char getters are value types and cannot
			// return null.
			[Register ("getAffixTypeface", "()Landroid/graphics/Typeface;", "GetGetAffixTypefaceHandler:DevExpress.Android.Grid.Appearance.IGridTextAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']/method[@name='getMask' and count(parameter)=0]"
		string? Mask {
			// Java String results are declared string?, so a null Java string reaches the caller
			// as null.
			[Register ("getMask", "()Ljava/lang/String;", "GetGetMaskHandler:DevExpress.Android.Grid.Appearance.IGridTextAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']/method[@name='getMaskPlaceholderChar' and count(parameter)=0]"
		char MaskPlaceholderChar {
			// "()C" returns a Java char, a 16-bit UTF-16 unit that maps directly onto the C# char.
			[Register ("getMaskPlaceholderChar", "()C", "GetGetMaskPlaceholderCharHandler:DevExpress.Android.Grid.Appearance.IGridTextAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']/method[@name='getPrefixText' and count(parameter)=0]"
		string? PrefixText {
			// PrefixText and SuffixText are separate getters with the same nullable string shape,
			// and neither is derived from the other in this declaration.
			[Register ("getPrefixText", "()Ljava/lang/String;", "GetGetPrefixTextHandler:DevExpress.Android.Grid.Appearance.IGridTextAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']/method[@name='getSelectionTextColor' and count(parameter)=0]"
		int SelectionTextColor {
			[Register ("getSelectionTextColor", "()I", "GetGetSelectionTextColorHandler:DevExpress.Android.Grid.Appearance.IGridTextAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']/method[@name='getSuffixText' and count(parameter)=0]"
		string? SuffixText {
			[Register ("getSuffixText", "()Ljava/lang/String;", "GetGetSuffixTextHandler:DevExpress.Android.Grid.Appearance.IGridTextAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']/method[@name='getTextColor' and count(parameter)=0]"
		int TextColor {
			[Register ("getTextColor", "()I", "GetGetTextColorHandler:DevExpress.Android.Grid.Appearance.IGridTextAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']/method[@name='getTextIsStrikethrough' and count(parameter)=0]"
		bool TextIsStrikethrough {
			// TextIsStrikethrough and TextIsUnderlined are independent booleans, so both may be
			// true at once.
			[Register ("getTextIsStrikethrough", "()Z", "GetGetTextIsStrikethroughHandler:DevExpress.Android.Grid.Appearance.IGridTextAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']/method[@name='getTextIsUnderlined' and count(parameter)=0]"
		bool TextIsUnderlined {
			[Register ("getTextIsUnderlined", "()Z", "GetGetTextIsUnderlinedHandler:DevExpress.Android.Grid.Appearance.IGridTextAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']/method[@name='getTextSize' and count(parameter)=0]"
		float TextSize {
			// TextSize is the main-text counterpart of AffixTextSize, and both use the same "()F"
			// signature.
			[Register ("getTextSize", "()F", "GetGetTextSizeHandler:DevExpress.Android.Grid.Appearance.IGridTextAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']/method[@name='getTypeface' and count(parameter)=0]"
		global::Android.Graphics.Typeface? Typeface {
			// The method name and JNI signature strings must match the Java interface exactly,
			// because a mismatch is only found when the runtime looks the method up.
			[Register ("getTypeface", "()Landroid/graphics/Typeface;", "GetGetTypefaceHandler:DevExpress.Android.Grid.Appearance.IGridTextAppearanceInvoker, DevExpress.Android.Grid")]
			get;
		}

	}
}
