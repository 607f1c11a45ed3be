/*
 * Describes the Java data source interface that the grid layer calls. It offers a read-only row
 * count and values looked up by a string and an int. It also offers display text, error text,
 * group row checks, group info and total summaries, plus a write path through setCellValue. Cell
 * values cross the boundary as Java.Lang.Object, so a C# implementer must return Java objects, not
 * plain managed values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers
{
	[Register("com/devexpress/dxgrid/providers/DataProvider", "", "DevExpress.Android.Grid.Providers.IDataProviderInvoker")]
	public interface IDataProvider : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Maps the Java getter getRowCount ("()I") to a read-only int property.
		/// </summary>
		int RowCount {
			[Register("getRowCount", "()I", "GetGetRowCountHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
			get;
		}

		/// <summary>
		/// Takes a string and an int and returns a string, per
		/// "(Ljava/lang/String;I)Ljava/lang/String;".
		/// </summary>
		[Register("getCellErrorText", "(Ljava/lang/String;I)Ljava/lang/String;", "GetGetCellErrorText_Ljava_lang_String_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
		string GetCellErrorText (string p0, int p1);

		/// <summary>
		/// This getDisplayText overload takes a leading Java Object before the string and int. Only
		/// the JNI signature tells it apart from the next overload.
		/// </summary>
		[Register("getDisplayText", "(Ljava/lang/Object;Ljava/lang/String;I)Ljava/lang/String;", "GetGetDisplayText_Ljava_lang_Object_Ljava_lang_String_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
		string GetDisplayText (Java.Lang.Object p0, string p1, int p2);

		[Register("getDisplayText", "(Ljava/lang/String;I)Ljava/lang/String;", "GetGetDisplayText_Ljava_lang_String_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
		string GetDisplayText (string p0, int p1);

		/// <summary>
		/// Returns the Java class com/devexpress/dxgrid/models/GroupInfo for an int argument.
		/// </summary>
		[Register("getGroupInfo", "(I)Lcom/devexpress/dxgrid/models/GroupInfo;", "GetGetGroupInfo_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
		DevExpress.Android.Grid.Models.GroupInfo GetGroupInfo (int p0);

		[Register("getTotalSummary", "(I)Ljava/lang/String;", "GetGetTotalSummary_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
		string GetTotalSummary (int p0);

		/// <summary>
		/// Returns a boxed Java.Lang.Object, so primitive values arrive as their Java wrapper
		/// types.
		/// </summary>
		[Register("getValue", "(Ljava/lang/String;I)Ljava/lang/Object;", "GetGetValue_Ljava_lang_String_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
		Java.Lang.Object GetValue (string p0, int p1);

		/// <summary>
		/// "(I)Z" means an int in and a boolean out.
		/// </summary>
		[Register("isGroupRow", "(I)Z", "GetIsGroupRow_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
		bool IsGroupRow (int p0);

		/// <summary>
		/// Returns a string instead of void; the signature ends in "Ljava/lang/String;".
		/// </summary>
		[Register("setCellValue", "(Ljava/lang/String;ILjava/lang/Object;)Ljava/lang/String;", "GetSetCellValue_Ljava_lang_String_ILjava_lang_Object_Handler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
		string SetCellValue (string p0, int p1, Java.Lang.Object p2);
	}
}
