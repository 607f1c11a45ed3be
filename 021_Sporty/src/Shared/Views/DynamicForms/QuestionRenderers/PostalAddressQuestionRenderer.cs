/*
 * Renders PassPortAddress questions with the address renderer's behaviour unchanged.
 */
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class PostalAddressQuestionRenderer : AddressQuestionRenderer
{
    public PostalAddressQuestionRenderer()
        : base(QuestionType.PassPortAddress)
    {
    }
}
