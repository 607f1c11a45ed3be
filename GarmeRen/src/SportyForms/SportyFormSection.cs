/*
 * Holds one form section: its ordered questions, visibility, admin flag and conditions. Each
 * question added through AddQuestion, AddQuestionAtIndex or SetQuestions has its PropertyChanged
 * wired to a handler. That handler raises QuestionUpdated with the question as sender and then a
 * section-level change named QuestionPropertyChangedOnSection, so listeners on the section hear
 * about any question edit. Questions must go through these methods to be wired, and Dispose
 * unwires the ones still held.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using GarmeRen.Models;

namespace GarmeRen.SportyForms
{
    public class SportyFormSection : BindableModel, IDisposable
    {
        public event EventHandler QuestionUpdated;
        
        private int _id;
        private string _name;
        private int _sortOrder;
        /// <summary>
        /// Never null: it starts empty and SetQuestions always assigns a copied list.
        /// </summary>
        private List<SportyFormQuestion> _questions = new List<SportyFormQuestion>();
        private bool _isVisible = true;
        private bool _isAdminOnly;
        /// <summary>
        /// Starts null; ConditionsForQuestion needs a list assigned first.
        /// </summary>
        private List<SportyFormCondition> _conditions;

        public int Id
        {
            get { return _id; }
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged();
            }
        }
        public string Name
        {
            get { return _name; }
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged();
            }
        }
        public int SortOrder
        {
            get { return _sortOrder; }
            set
            {
                if (_sortOrder == value) return;
                _sortOrder = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Each read wraps the current list, so a wrapper taken before SetQuestions keeps showing
        /// the old questions.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<SportyFormQuestion> Questions
        {
            get { return _questions.AsReadOnly(); }
        }
        
        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                if (_isVisible == value)
                {
                    return;
                }
                _isVisible = value;
                OnPropertyChanged();
            }
        }

        public bool IsAdminOnly
        {
            get => _isAdminOnly;
            set
            {
                if (_isAdminOnly == value)
                {
                    return;
                }

                _isAdminOnly = value;
                OnPropertyChanged();
            }
        }

        public List<SportyFormCondition> Conditions
        {
            get => _conditions;
            set
            {
                if (Equals(_conditions, value))
                {
                    return;
                }
                _conditions = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Replaces the list with a copy, unsubscribing the old questions and subscribing the new ones.
        /// </summary>
        public void SetQuestions(System.Collections.Generic.ICollection<SportyFormQuestion> questions)
        {
            foreach (var old in _questions)
            {
                // Unwiring first stops replaced questions from still firing QuestionUpdated on
                // this section.
                old.PropertyChanged -= QuestionOnPropertyChanged;
            }
            // ToList copies, so later changes to the caller's collection do not reach this
            // section.
            _questions = questions.ToList();
            foreach (var question in _questions)
            {
                question.PropertyChanged += QuestionOnPropertyChanged;
            }
        }

        public void AddQuestionAtIndex(int index, SportyFormQuestion question)
        {
            // An index at or past the end appends through AddQuestion; for example, with 3
            // questions, index 3 or 5 adds at the end.
            if (index >= _questions.Count)
            {
                AddQuestion(question);
                return;
            }
            
            _questions.Insert(index, question);
            //subscribe to property changed
            question.PropertyChanged += QuestionOnPropertyChanged;
        }

        public void AddQuestion(SportyFormQuestion question)
        {
            // Adding the same question twice subscribes the handler twice, so its changes are
            // relayed twice.
            _questions.Add(question);
            //subscribe to property changed
            question.PropertyChanged += QuestionOnPropertyChanged;
        }

        private void QuestionOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards the question as sender with its original args before raising the section's
            // own change notification.
            QuestionUpdated?.Invoke(sender, e);
            OnPropertyChanged("QuestionPropertyChangedOnSection");
        }

        /// <summary>
        /// Unsubscribes from questions still in the list; questions replaced through
        /// SetQuestions were unsubscribed when replaced.
        /// </summary>
        public void Dispose()
        {
            if (_questions == null)
            {
                return;
            }
            
            foreach (var question in _questions)
            {
                question.PropertyChanged -= QuestionOnPropertyChanged;
            }
        }

        public SportyFormCondition[] ConditionsForQuestion(int questionId)
        {
            // Returns an array of this section's conditions whose QuestionId matches; it is empty
            // when none match.
            return Conditions
                .Where(x => x.QuestionId == questionId)
                .ToArray();
        }
    }
}
