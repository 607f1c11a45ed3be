/*
 * Builds a one-image field for a photo question. A stored answer is shown through its ToAzureUrl
 * form, and each change to the images is written back as comma-joined Base64 strings.
 */
using System.Collections.ObjectModel;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Extensions;
using Sporty.Shared.Utils;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class PhotoQuestionRenderer : QuestionRenderBase
{
    public PhotoQuestionRenderer()
        : base(QuestionType.Photo)
    {
    }

    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled, Action sectionChanged = null)
    {
        ObservableCollection<string> photos = new();

        if (question.Answer is not null)
        {
            // At most one stored photo is loaded, matching MaxImages of 1.
            photos.Add(question.Answer.ToAzureUrl());
        }

        SpImagesField field = new()
        {
            Title = question.QuestionText,
            IsEnabled = isEnabled,
            MaxImages = 1,
            IsRequired = question.IsRequired,
            Photos = photos
        };


        field.ImageCollectionChanged += (_, args) =>
        {
            string[] imagesBase64Only = args.ImagePathsToBase64OnlyForString();
            // With MaxImages of 1 this is normally a single entry; an empty array joins to an
            // empty string.
            question.Answer = string.Join(",", imagesBase64Only);
        };

        return field;
    }
}
