/*
 * Renders a speedway engine-seals question as an SpSpeedwayEngineSealField. Positions 0 to 3 of a
 * stored ArrayAnswer are passed to SetInitialEngineSeals, and the answer it returns becomes the
 * starting Answer. Every later change writes the four values back as one comma-separated answer.
 */
using System.Collections.Generic;
using System.Linq;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;
using Xamarin.Forms;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
    public class SpeedwayEngineSealsQuestionRenderer : QuestionRenderBase
    {
        public SpeedwayEngineSealsQuestionRenderer()
            : base(QuestionType.SpeedwayEngineSeals)
        {
        }

        public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled)
        {
            var field = new SpSpeedwayEngineSealField
            {
                Title = question.QuestionText,
                IsEnabled = isEnabled
            };

            // A null ArrayAnswer is treated as empty, which skips seeding and leaves Answer
            // unchanged.
            var initialValue = question.ArrayAnswer ?? new List<string>();
            if (initialValue.Any())
                question.Answer = field.SetInitialEngineSeals(initialValue.Get(0), initialValue.Get(1),
                    initialValue.Get(2), initialValue.Get(3));

            field.EngineSealsChanged += (sender, args) =>
            {
                // For seals S1 and S2, engine E and capacity 500, the answer becomes
                // "S1,S2,E,500". Commas inside a value are not escaped.
                question.Answer = $"{args.EngineSeal1},{args.EngineSeal2},{args.EngineId},{args.Capacity}";
            };

            return field;
        }
    }
}
