/*
 * Section model that owns its questions and forwards every change on any of them as one
 * section-level notification, so a listener on the section sees edits to all of its questions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace GarmeRen.Models
{
	public class SportyFormSection : BindableModel
	{
		private List<SportyFormQuestion> _questions = new List<SportyFormQuestion>();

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
		private string name;

		public string Name
		{
			get => name;
			set
			{
				if (string.Equals(name, value, StringComparison.Ordinal))
					return;
				
				name = value;
				OnPropertyChanged();
			}
		}
		private int sortOrder;

		public int SortOrder
		{
			get => sortOrder;
			set
			{
				if (sortOrder == value)
					return;
				
				sortOrder = value;
				OnPropertyChanged();
			}
		}

		public ReadOnlyCollection<SportyFormQuestion> Questions => _questions.AsReadOnly();

		public void AddQuestion(SportyFormQuestion question)
		{
			_questions.Add(question);
			// This subscription is why questions must be added through AddQuestion; adding the
			// same question twice subscribes twice and doubles each notification.
			question.PropertyChanged += QuestionOnPropertyChanged;
		}

		private void QuestionOnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The question's own property name is dropped, so listeners receive only this fixed
			// name.
			OnPropertyChanged("QuestionPropertyChangedOnSection");
		}
	}
}
