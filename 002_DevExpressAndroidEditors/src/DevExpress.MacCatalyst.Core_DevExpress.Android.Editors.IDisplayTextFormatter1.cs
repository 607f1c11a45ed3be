/*
 * Lets .NET callers format with plain strings: each non-null string is wrapped as a Java string
 * and passed to FormatFormatted, and the result is converted back, with null mapping to null in
 * both directions.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Android.Editors
{
	public static class IDisplayTextFormatterExtensions
	{

		public static string? Format (this IDisplayTextFormatter self, string? format, string? text)
		{
			var javaformat = format == null ? null : new Java.Lang.String (format);
			var javatext = text == null ? null : new Java.Lang.String (text);
			Java.Lang.ICharSequence result = self.FormatFormatted (javaformat, javatext);
			var __ret = result != null ? result.ToString () : null;
			// The temporary Java strings are released only after the result has been read into a
			// .NET string.
			javaformat?.Dispose ();
			javatext?.Dispose ();
			return __ret;
		}
	}
}
