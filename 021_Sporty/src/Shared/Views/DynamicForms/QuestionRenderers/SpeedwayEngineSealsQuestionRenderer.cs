/*
 * Builds an engine-seal field and links it to the first pass/fail question in the same section.
 * Stored ArrayAnswer values are passed in as the starting seals. Search outcomes are broadcast as
 * EngineSealSearchSelectedMessage, which PassFailQuestionRenderer turns into a pass or a fail.
 * Each change writes a four-part comma string: seal 1, seal 2, engine id, capacity.
 */
using System.Linq;
using CommunityToolkit.Mvvm.Messaging;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Maui.Models;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
    public class SpeedwayEngineSealsQuestionRenderer : QuestionRenderBase
    {
        public SpeedwayEngineSealsQuestionRenderer()
            : base(QuestionType.SpeedwayEngineSeal)
        {
        }

        public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled, Action sectionChanged = null)
        {
            SpSpeedwayEngineSealField field = new()
            {
                Title = question.QuestionText,
                IsEnabled = isEnabled,
                IsRequired = question.IsRequired
            };

            // get pass/fail question in the same section as engine seal question
             
            SportyFormSection section = allSections.FirstOrDefault(x => x.Questions.Contains(question));

            if (section is not null)
            {
                field.PassFailQuestion = section.Questions.FirstOrDefault(x => x.QuestionType == QuestionType.PassFail);
            }
            
            // A null ArrayAnswer counts as no stored values, so nothing is loaded.
            List<string> answers = question.ArrayAnswer ?? [];
            
            if (answers.Any())
            {
                // The first four entries are passed in stored order, and the value
                // SetInitialEngineSeals returns replaces Answer.
                question.Answer = field.SetInitialEngineSeals(answers.Get(0), answers.Get(1), answers.Get(2), answers.Get(3));
            }

            field.SearchOutcome += (sender, args) =>
            {
                // Every recipient registered for this message reacts, including any live pass/fail
                // renderer.
                WeakReferenceMessenger.Default.Send(new EngineSealSearchSelectedMessage(args));
            };

            field.EngineSealsChanged += (sender, args) =>
            {
                question.Answer = $"{args.EngineSeal1},{args.EngineSeal2},{args.EngineId},{args.Capacity}";
            };

            
            return field;
        }
    }
}
