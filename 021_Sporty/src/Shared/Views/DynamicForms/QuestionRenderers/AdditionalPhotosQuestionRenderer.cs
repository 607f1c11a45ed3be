/*
 * Renders a photo question as an image field and keeps the answer as a comma-joined list of image
 * strings. A saved answer is split into links, and a background task downloads each one to a local
 * file and adds it to the field on the main thread. The answer is then cleared. Once every
 * download has finished, the field's change event is raised so the handler rebuilds the answer
 * from the images now shown.
 */
using System.Collections.ObjectModel;
using CommonServiceLocator;
using Microsoft.Maui.ApplicationModel;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class AdditionalPhotosQuestionRenderer() : QuestionRenderBase(QuestionType.AdditionalPhotos)
{
    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled, Action sectionChanged = null)
    {
        // Both collections receive the same local path for each downloaded image.
        ObservableCollection<string> photos = [];
        ObservableCollection<string> newPhotos = [];
        var service = ServiceLocator.Current.GetInstance<IMediaPickerService>();
        var field = new SpImagesField()
        {
            Title = question.QuestionText,
            IsEnabled = isEnabled,
            IsRequired = question.IsRequired,
            Photos = photos,
            NewPhotos = newPhotos
        };

        // Every change to the image set replaces the whole answer rather than appending to it.
        field.ImageCollectionChanged += (_, args) =>
        {
            var imageStrings = service.ResizeImagesToBase64(args, 3);
                        
            question.Answer = string.Join(",", imageStrings);
        };

        if (question.Answer == null)
        {
            return field;
        }

        // Downloads run one at a time in answer order, and RemoveEmptyEntries drops blanks, so
        // "a,,b" yields two links.
        Task t = Task.Run(async () =>
        {
            var imagesLinks = question.Answer.Split(",", StringSplitOptions.RemoveEmptyEntries).Select(x => x.ToAzureUrl());
            foreach (var imageUrl in imagesLinks)
            {
                var localPath = await service.SaveUrlToLocalAsync(imageUrl);
                // The collections are bound to the field, so they are changed on the main thread.
                await MainThread.InvokeOnMainThreadAsync(() =>
                {
                    photos.Add(localPath);
                    newPhotos.Add(localPath);
                });
            }
            // Reached only after every link has downloaded; if one fails, the saved links stay in
            // the answer.
            question.Answer = null;
        });

        t.ContinueWith((task) =>
        {
            // The change event fires only when every download succeeded, so a partial set never
            // replaces the stored answer.
            if (task.IsCompletedSuccessfully)
            {
                field.OnImageCollectionChanged();
            }
            else
            {
                // Reading the exception marks it as observed, so the failed task does not raise an
                // unobserved-task exception.
                _ = task.Exception;
            }

        });

        return field;
    }
}
