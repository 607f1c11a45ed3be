/*
 * Holds one form question as a bindable model: each setter compares the new value with the stored
 * one and raises OnPropertyChanged only when they differ, so setting the same value twice notifies
 * once. SportyFormSection listens to these notifications and relays them. SportyForm reads
 * QuestionText, FirstMappingField, QuestionType, Options, Answer and ArrayAnswer to find, fill and
 * check questions.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using GarmeRen.Enums;
using GarmeRen.Models;

namespace GarmeRen.SportyForms
{
    public class SportyFormQuestion : BindableModel
    {
        private bool _isProduct;
        private int _id;
        private string _questionText;
        private string _infoText;
        private SportyForms.Enums.QuestionType _questionType;
        private string _answer;
        /// <summary>
        /// Starts null; SportyForm's checks pass it to AnySafe rather than reading it directly.
        /// </summary>
        private List<string> _arrayAnswer = null;
        private bool _isReadOnly;
        private bool _isRequired;
        private bool _isArray;
        private ICollection<Option> _options;
        private int? _rowId;
        private int? _responseId;
        private int _formId;
        private MappingFieldType _firstMappingField;
        private bool _isAdminOnly;

        public bool IsProduct {
            get => _isProduct;
            set
            {
                if(_isProduct == value)
                {
                    return;
                }

                _isProduct = value;
                OnPropertyChanged();
            }
        }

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
        /// <summary>
        /// Matched by exact equality in SportyForm's title-based answering and removal.
        /// </summary>
        public string QuestionText
        {
            get { return _questionText; }
            set
            {
                // Ordinal comparison, so a change of letter case counts as a change and notifies.
                if (string.Equals(_questionText, value, StringComparison.Ordinal)) return;
                _questionText = value;
                OnPropertyChanged();
            }
        }
        public string InfoText
        {
            get { return _infoText; }
            set
            {
                if (string.Equals(_infoText, value, StringComparison.Ordinal)) return;
                _infoText = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Text types make SportyForm store answers verbatim; other types go through option
        /// matching.
        /// </summary>
        public SportyForms.Enums.QuestionType QuestionType
        {
            get { return _questionType; }
            set
            {
                if (_questionType == value) return;
                _questionType = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Read by SportyForm's completion checks, together with ArrayAnswer, to decide whether a
        /// required question is answered.
        /// </summary>
        public string Answer
        {
            get { return _answer; }
            set
            {
                if (string.Equals(_answer, value, StringComparison.Ordinal)) return;
                _answer = value;
                OnPropertyChanged();
            }
        }
      
		public List<string> ArrayAnswer
        {
            get { return _arrayAnswer; }
            set
            {
                // List<string> does not override Equals, so this compares references: assigning a
                // new list with the same items notifies, while adding to the current list does
                // not.
                if (Equals(_arrayAnswer, value)) return;
                _arrayAnswer = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Set on every question that SportyForm answers, with false as the default argument.
        /// </summary>
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                if (_isReadOnly == value) return;
                _isReadOnly = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Only required questions are counted by SportyForm's completion checks.
        /// </summary>
        public bool IsRequired
        {
            get { return _isRequired; }
            set
            {
                if (_isRequired == value) return;
                _isRequired = value;
                OnPropertyChanged();
            }
        }
        public bool IsArray
        {
            get { return _isArray; }
            set
            {
                if (_isArray == value) return;
                _isArray = value;
                OnPropertyChanged();
            }
        }

        public ICollection<Option> Options
        {
            get { return _options; }
            set
            {
                // Reference comparison for collection types that do not override Equals; changing
                // items inside the current collection raises nothing.
                if (Equals(_options, value)) return;
                _options = value;
                OnPropertyChanged();
            }
        }
        public int? RowId
        {
            get { return _rowId; }
            set
            {
                // object.Equals on the nullable values treats two nulls as equal and compares
                // numbers by value, so setting null over null stays silent.
                if (Equals(_rowId, value)) return;
                _rowId = value;
                OnPropertyChanged();
            }
        }
        public int? ResponseId
        {
            get { return _responseId; }
            set
            {
                if (Equals(_responseId, value)) return;
                _responseId = value;
                OnPropertyChanged();
            }
        }
        public int FormId
        {
            get { return _formId; }
            set
            {
                if (_formId == value) return;
                _formId = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// SportyForm.AnswerQuestionByMapping selects questions by equality with this field.
        /// </summary>
        public MappingFieldType FirstMappingField
        {
            get { return _firstMappingField; }
            set
            {
                if (_firstMappingField == value) return;
                _firstMappingField = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Not read by SportyForm, which filters on the section's IsAdminOnly instead.
        /// </summary>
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
    }
}
