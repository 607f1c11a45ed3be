/*
 * Immutable event data for MaxDateChanged: the source editor and the year, month and day-of-month
 * ints, set once in the constructor and returned unchanged by read-only properties. The listener
 * implementor builds a new one for each onMaxDateChanged callback.
 */
using System;
using System.Runtime.CompilerServices;

namespace DevExpress.Android.Editors {
	public partial class DateEdit {
		public partial class MaxDateChangedEventArgs : global::System.EventArgs {
			
			DateEdit edit;
			
			int year;
			
			int month;
			
			int dayOfMonth;
			
			public MaxDateChangedEventArgs (global::DevExpress.Android.Editors.DateEdit edit, int year, int month, int dayOfMonth)
			{
				this.edit = edit;
				this.year = year;
				this.month = month;
				this.dayOfMonth = dayOfMonth;
			}
			
			public global::DevExpress.Android.Editors.DateEdit? Edit {
				get { return edit; }
			}
			
			public int Year {
				get { return year; }
			}
			
			public int Month {
				get { return month; }
			}
			
			public int DayOfMonth {
				get { return dayOfMonth; }
			}
		}
	}
}
