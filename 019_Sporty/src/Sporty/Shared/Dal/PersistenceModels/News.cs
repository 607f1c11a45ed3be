/*
 * A news item row that also serves as a bindable model: each setter returns early when the value
 * is unchanged and otherwise raises PropertyChanged. Date and ThumbNailUrl also announce the
 * computed DateString and HasImage, which have no fields of their own and are worked out from them
 * on each read.
 */
using SQLite;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Sporty.Shared.Dal.PersistenceModels
{
	public class News : INotifyPropertyChanged
	{
		#region Fields

		private bool _isRead;

		private int _Id;

		/// <summary>
		/// Primary key without AutoIncrement, so the caller must supply the Id, and two items with
		/// the same Id map to one row key.
		/// </summary>
		[PrimaryKey]
		public int Id
		{
			get => _Id;
			set
			{
				if (_Id == value) return;
				_Id = value;
				OnPropertyChanged();
			}
		}

		private int _OrganisationId;

		[Indexed]
		public int OrganisationId
		{
			get => _OrganisationId;
			set
			{
				if (_OrganisationId == value) return;
				_OrganisationId = value;
				OnPropertyChanged();
			}
		}

		private string _Title;

		public string Title
		{
			get => _Title;
			set
			{
				// Ordinal comparison, so a change only in letter case still counts as a change and
				// notifies.
				if (string.Equals(_Title, value, StringComparison.Ordinal)) return;
				_Title = value;
				OnPropertyChanged();
			}
		}

		private string _Summary;

		public string Summary
		{
			get => _Summary;
			set
			{
				if (string.Equals(_Summary, value, StringComparison.Ordinal)) return;
				_Summary = value;
				OnPropertyChanged();
			}
		}

		private DateTime _Date;

		public DateTime Date
		{
			get => _Date;
			set
			{
				if (DateTime.Equals(_Date, value)) return;
				_Date = value;
				OnPropertyChanged(nameof(DateString));
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Uses the short date pattern of the current culture, so the same Date reads differently
		/// under different device locales.
		/// </summary>
		public string DateString => Date.ToString("d");

		private string _ThumbNailUrl;

		public string ThumbNailUrl
		{
			get => _ThumbNailUrl;
			set
			{
				if (string.Equals(_ThumbNailUrl, value, StringComparison.Ordinal)) return;
				_ThumbNailUrl = value;
				OnPropertyChanged(nameof(HasImage));
				OnPropertyChanged();
			}
		}

		private bool _HasVideoUrl;

		public bool HasVideoUrl
		{
			get => _HasVideoUrl;
			set
			{
				if (_HasVideoUrl == value) return;
				_HasVideoUrl = value;
				OnPropertyChanged();
			}
		}

		private string _VideoUrl;

		public string VideoUrl
		{
			get => _VideoUrl;
			set
			{
				if (string.Equals(_VideoUrl, value, StringComparison.Ordinal)) return;
				_VideoUrl = value;
				OnPropertyChanged();
			}
		}

		private int _SortOrder;

		public int SortOrder
		{
			get => _SortOrder;
			set
			{
				if (_SortOrder == value) return;
				_SortOrder = value;
				OnPropertyChanged();
			}
		}

		public bool HasImage
		{
			get
			{
				// A null ThumbNailUrl becomes an empty string and gives false; lowercasing makes
				// the test ignore case, so "Photo.JPG" is true while "pic.jpg?w=200" is false
				// because the query text follows the extension.
				var url = ThumbNailUrl?.ToLower() ?? string.Empty;

				return url.EndsWith(".jpg") || url.EndsWith(".jpeg") || url.EndsWith(".png");
			}
		}

		private string _Content;

		public string Content
		{
			get => _Content;
			set
			{
				if (string.Equals(_Content, value, StringComparison.Ordinal)) return;
				_Content = value;
				OnPropertyChanged();
			}
		}

		public bool IsRead
		{
			get => _isRead;
			set
			{
				if (_isRead == value) return;
				_isRead = value;
				OnPropertyChanged();
			}
		}

		#endregion Fields

		#region PropertyChanged Event

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the <see cref='PropertyChanged'/> event.
		/// </summary>
		/// <param name="propertyName">The name of the individual property that changed.</param>
		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// The null-conditional call does nothing when nobody has subscribed.
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion PropertyChanged Event
	}
}
