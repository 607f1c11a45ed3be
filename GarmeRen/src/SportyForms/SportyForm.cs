/*
 * Holds a form's sections in two lists: every added section goes into AllSections, while only
 * non-admin sections go into Sections. Removal, completion checks and index-based answering use
 * Sections only, so AllSections still holds removed sections, and title-only or mapping-based
 * answering can reach them. All answering goes through one shared routine that maps an answer to
 * an option id where options exist. Sections must be added with AddSection for either list to see
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.SportyForms.Enums;

namespace GarmeRen.SportyForms
{
    public class SportyForm : BindableModel
    {
        private List<SportyFormSection> _sections = new List<SportyFormSection>();
        private List<SportyFormSection> _allSections = new List<SportyFormSection>();

        public System.Collections.ObjectModel.ReadOnlyCollection<SportyFormSection> Sections
        {
            get { return _sections.AsReadOnly(); }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<SportyFormSection> AllSections
        {
            get { return _allSections.AsReadOnly(); }
        }

        public void AddSection(SportyFormSection section)
        {
            if (!section.IsAdminOnly)
            {
                _sections.Add(section);
            }

            _allSections.Add(section);
        }

        public void RemoveSectionByIndex(int index)
        {
            // Same as index < Count, so an index past the end is ignored; for example, Count 2
            // with index 2 removes nothing.
            if (_sections.Count >= index + 1)
            {
                _sections.RemoveAt(index);
            }
        }

        public void RemoveSectionByName(string name)
        {
            // Only the first section with that name is removed, and only from Sections.
            var section = _sections.FirstOrDefault(x => x.Name == name);
            if (section == null)
            {
                return;
            }

            _sections.Remove(section);
        }

        public void RemoveAllButLastSection()
        {
            // Removes from the front, so the last section remains; with zero or one section
            // nothing changes.
            while (_sections.Count > 1)
            {
                _sections.RemoveAt(0);
            }
        }

        public void RemoveLastSection()
        {
            if (_sections.Count > 0)
            {
                _sections.RemoveAt(_sections.Count - 1);
            }
        }

        public bool AllRequiredFieldsAnswered()
        {
            // A required question counts as answered when Answer passes HasValue or ArrayAnswer
            // passes AnySafe; with no required questions the result is true.
            return Sections.SelectMany(s => s.Questions)
                .Where(q => q.IsRequired)
                .All(q => q.Answer.HasValue() || q.ArrayAnswer.AnySafe());
        }

        public SportyFormSection[] AllRequiredFieldSectionsUnAnswered()
        {
            // Returns each section in Sections holding at least one required question whose Answer
            // passes IsNullOrWhiteSpace and whose ArrayAnswer fails AnySafe.
            return Sections.Where(x =>
                    x.Questions.Any(q => q.IsRequired && q.Answer.IsNullOrWhiteSpace() && !q.ArrayAnswer.AnySafe()))
                .ToArray();
        }

        public bool AllRequiredPassFailFieldsAnswered()
        {
            // Same test as AllRequiredFieldsAnswered, limited to required PassFail questions.
            return Sections.SelectMany(s => s.Questions)
                .Where(q => q.IsRequired && q.QuestionType == SportyForms.Enums.QuestionType.PassFail)
                .All(q => q.Answer.HasValue() || q.ArrayAnswer.AnySafe());
        }

        public bool AllPassedFieldsWithRequiredFieldsAnswered()
        {
            return Sections.SelectMany(s => s.Questions)
                .Where(q => q.IsRequired && q.QuestionType == SportyForms.Enums.QuestionType.PassFail && q.Answer == "Pass")
                .All(q => q.Answer.HasValue() || q.ArrayAnswer.AnySafe());
        }

        public bool AllPassFailQuestionsAnswered()
        {
            // Unlike AllRequiredPassFailFieldsAnswered, an ArrayAnswer alone does not count as
            // answered here.
            return Sections.SelectMany(s => s.Questions)
                .Where(q => q.IsRequired && q.QuestionType == SportyForms.Enums.QuestionType.PassFail)
                .All(q => q.Answer.HasValue());
        }

        private static void SetQuestionAnswer(string answer, bool isReadOnly, SportyFormQuestion[] questions, Action<SportyFormQuestion> preProcess)
        {
            // Runs preProcess first, then sets IsReadOnly and the answer on each question; an
            // empty array changes nothing.
            foreach (var question in questions)
            {
                preProcess?.Invoke(question);
                
                question.IsReadOnly = isReadOnly;
                // Text questions store the answer verbatim, even when they have options.
                if (question.QuestionType is QuestionType.SingleLineText or QuestionType.MultiLineText)
                {
                    question.Answer = answer;
                }
                else if ((question.Options?.Count ?? 0) > 0)
                {
                    // Matches the answer against option Id or Name and stores the Id; for example,
                    // answer "Blue" with an option of Id "7" and Name "Blue" stores "7", and when
                    // nothing matches the raw answer is stored.
                    question.Answer = question.Options.FirstOrDefault(x => x.Id == answer || x.Name == answer)?.Id ?? answer;
                }
                else
                {
                    question.Answer = answer;
                }
            }
        }

        public void AnswerQuestionByTitle(
            int sectionIndex,
            string questionTitle,
            string answer,
            bool isReadOnly = false,
            Action<SportyFormQuestion> preProcess = null
        ) {
            // An index past the end of Sections returns without changing anything; titles must
            // match exactly.
            if (Sections.Count < sectionIndex + 1)
            {
                return;
            }

            var questions = Sections[sectionIndex].Questions
                .Where(q => q.QuestionText == questionTitle)
                .ToArray();
            SetQuestionAnswer(answer, isReadOnly, questions, preProcess);
        }

        public void AnswerQuestionByTitle(
            string questionTitle,
            string answer,
            bool isReadOnly = false,
            Action<SportyFormQuestion> preProcess = null
        ) {
            // Searches AllSections, so admin-only and removed sections are answered too; every
            // question with that exact title is set.
            var questions = AllSections.SelectMany(s => s.Questions)
                .Where(q => q.QuestionText == questionTitle)
                .ToArray();
            SetQuestionAnswer(answer, isReadOnly, questions, preProcess);
        }

        public void AnswerQuestionByMapping(
            MappingFieldType mappingField,
            string answer,
            bool isReadOnly = false,
            Action<SportyFormQuestion> preProcess = null
        ) {
            var questions = AllSections.SelectMany(s => s.Questions)
                .Where(q => q.FirstMappingField == mappingField)
                .ToArray();
            SetQuestionAnswer(answer, isReadOnly, questions, preProcess);
        }

        public void RemoveQuestionByTitle(string questionTitle)
        {
            // Only Sections are rebuilt; admin-only and removed sections keep their questions with
            // that title.
            foreach (var section in Sections)
            {
                // A new list is built because Questions is read-only; kept questions stay in their
                // order.
                var questions = new List<SportyFormQuestion>();
                foreach (var question in section.Questions)
                {
                    if (question.QuestionText != questionTitle)
                    {
                        questions.Add(question);
                    }
                }

                // SetQuestions unwires the old questions' PropertyChanged handlers and wires the kept ones.
                section.SetQuestions(questions);
            }
        }
    }
}
