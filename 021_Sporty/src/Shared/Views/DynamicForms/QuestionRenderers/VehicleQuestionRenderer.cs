/*
 * Renders Vehicle questions exactly as single-line text fields.
 */
using GarmeRen.SportyForms.Enums;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class VehicleQuestionRenderer : SingleLineTextQuestionRenderer
{
    public VehicleQuestionRenderer() 
        : base(QuestionType.Vehicle)
    {
    }
}
