/*
 * Builds an image-picking field for an additional-photos question and keeps the question's answer
 * in step with the images chosen in it.
 */
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Extensions;
using Sporty.Shared.Views.Fields;
using Xamarin.Forms;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
    public class AdditionalPhotosQuestionRenderer : QuestionRenderBase
    {
        public AdditionalPhotosQuestionRenderer() : base(QuestionType.AdditionalPhotos)
        {
        }

        public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled)
        {
            var field = new SpImagesField
            {
                Title = question.QuestionText,
                IsEnabled = isEnabled
            };

            // Each change to the image collection rewrites the whole answer from the current set.
            // The values from ImagePathsToBase64 are joined with commas, so two images give
            // "first,second", and the previous answer is replaced, not appended to.
            field.ImageCollectionChanged += (sender, args) =>
            {
                var array = args.ImagePathsToBase64();
                question.Answer = string.Join(",", array);
            };

            return field;
        }
    }
}
