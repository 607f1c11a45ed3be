/*
 * Builds a driver picker for speedway driver questions. Stored ArrayAnswer entries in the "first
 * last (id)" form are parsed back into licences and added to the field. Entries that can't be
 * parsed are skipped. Whenever the field's names collection changes, both ArrayAnswer and Answer
 * are rebuilt from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using CommonServiceLocator;
using Sporty.Api.Speedway;
using GarmeRen.Extensions;
using GarmeRen.Speedway.Models;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Extensions;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
    public class SpeedwayDriverQuestionRenderer : QuestionRenderBase
    {
        private readonly ISpeedwayApiClient _speedwayAPi;
        /// <summary>
        /// Captures the digits inside parentheses, e.g. "(123)" gives "123".
        /// </summary>
        private Regex _idRipper = new Regex(@"\(([0-9]+)\)");

        public SpeedwayDriverQuestionRenderer()
            : base(QuestionType.SpeedwayDriver)
        {
            _speedwayAPi = ServiceLocator.Current.GetInstance<ISpeedwayApiClient>();
        }

        public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled, Action sectionChanged = null)
        {
            SpDriverField field = new()
            {
                Title = question.QuestionText,
                IsEnabled = isEnabled,
                IsRequired = question.IsRequired
            };

            if (question.ArrayAnswer is not null)
            {
                List<string> clonedArray = question.ArrayAnswer.DeepClone();
                foreach (string answerItem in clonedArray)
                {
                    if (!answerItem.IsNullOrWhiteSpace())
                    {
                        try
                        {
                            string idAsString;
                            // extract the ID from the answer item
                            Match match = _idRipper.Match(answerItem);
                            if (match.Success && match.Groups.Count > 1)
                            {
                                idAsString = match.Groups[1].Value;
                                // Example: "First Last (123)" loses "(123)" and splits into
                                // ["First", "Last"], giving licence 123. Three or more words keep
                                // only the first two, and a single word is skipped.
                                string[] names = answerItem.Replace(match.Value, "").Split(new string[]{" "}, StringSplitOptions.RemoveEmptyEntries);
                                if (names.Length >= 2)
                                {
                                    field.AddDriverLicence(new BasicDriverLicence(idAsString.ToInt(), names[0], names[1]));
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // An exception while parsing an entry skips only that entry.
                            continue;
                        }
                        
                    }
                }
            }
            // The handler is attached after loading, so the loaded licences do not rewrite the
            // answers; only later changes do.
            field.Names.CollectionChanged += (sender, args) =>
            {
                // The answer keeps only licence IDs; the array keeps each driver in the
                // "name (id)" form read on load.
                List<string> licenceIds = field.Names.Select(x => x.LicenceId.ToString()).ToList();

                question.ArrayAnswer = field.Names.Select(x => $"{x.FullName} ({x.LicenceId})").ToList();
                question.Answer = string.Join(",", licenceIds);
            };

            return field;
        }
    }
}
