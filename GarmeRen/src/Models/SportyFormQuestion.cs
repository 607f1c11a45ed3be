/*
 * Bindable question model in which each setter stores the value and raises a change notification
 * only when the value differs from the current one, so assigning the same value again stays
 * silent. String properties compare ordinally, nullable ids use Nullable.Equals, and collection
 * properties use Equals.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using GarmeRen.SportyForms.Enums;

namespace GarmeRen.Models
{
	public class SportyFormQuestion : BindableModel
	{
		private int id;

		public int Id
		{
			get => id;
			set
			{
				if (id == value)
					return;
				
				id = value;
				OnPropertyChanged();
			}
		}
		private string questionText;

		public string QuestionText
		{
			get => questionText;
			set
			{
				// Ordinal means case-sensitive: changing "yes" to "Yes" notifies, while null to
				// null does not.
				if (string.Equals(questionText, value, StringComparison.Ordinal))
					return;
				
				questionText = value;
				OnPropertyChanged();
			}
		}
		private string infoText;

		public string InfoText
		{
			get => infoText;
			set
			{
				if (string.Equals(infoText, value, StringComparison.Ordinal))
					return;
				
				infoText = value;
				OnPropertyChanged();
			}
		}
		private QuestionType questionType;

		public QuestionType QuestionType
		{
			get => questionType;
			set
			{
				if (questionType == value)
					return;
				
				questionType = value;
				OnPropertyChanged();
			}
		}
		private string _answer;

		public string Answer
		{
			get => _answer;
			set
			{
				if (string.Equals(_answer, value, StringComparison.Ordinal))
					return;
				
				_answer = value;
				OnPropertyChanged();
			}
		}
		private List<string> answers;

		public List<string> ArrayAnswer
		{
			get => answers;
			set
			{
				// For a List, Equals is reference equality, so adding items to the current list
				// raises nothing, and assigning a new list notifies even if it holds the same
				// items.
				if (Equals(ArrayAnswer, value))
					return;
				
				answers = value;
				OnPropertyChanged();
			}
		}
		private bool isReadOnly;

		public bool IsReadOnly
		{
			get => isReadOnly;
			set
			{
				if (isReadOnly == value)
					return;
				
				isReadOnly = value;
				OnPropertyChanged();
			}
		}
		private bool isRequired;

		public bool IsRequired
		{
			get => isRequired;
			set
			{
				if (isRequired == value)
					return;
				
				isRequired = value;
				OnPropertyChanged();
			}
		}
		private bool isArray;

		public bool IsArray
		{
			get => isArray;
			set
			{
				if (isArray == value)
					return;
				
				isArray = value;
				OnPropertyChanged();
			}
		}
		private ICollection<Option> options;

		public ICollection<Option> Options
		{
			get => options;
			set
			{
				// The same reference-style check as ArrayAnswer applies unless the assigned
				// collection type overrides Equals.
				if (Equals(Options, value))
					return;
				
				options = value;
				OnPropertyChanged();
			}
		}
		private int? rowId;

		public int? RowId
		{
			get => rowId;
			set
			{
				// Two nulls count as equal, but null and 0 differ, so setting 0 on an unset RowId
				// notifies.
				if (Nullable.Equals(RowId, value))
					return;
				
				rowId = value;
				OnPropertyChanged();
			}
		}
		private int? responseId;

		public int? ResponseId
		{
			get => responseId;
			set
			{
				if (Nullable.Equals(ResponseId, value))
					return;
				
				responseId = value;
				OnPropertyChanged();
			}
		}
		private int formId;

		public int FormId
		{
			get => formId;
			set
			{
				if (formId == value)
					return;
				
				formId = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Plain choice item with a string Id and Name; unlike its parent, it raises no change
		/// notifications.
		/// </summary>
		public class Option
		{
			public string Id { get; set; }
			public string Name { get; set; }
		}
	}
}
