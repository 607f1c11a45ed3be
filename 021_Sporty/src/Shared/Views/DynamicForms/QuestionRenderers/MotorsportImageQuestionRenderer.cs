/*
 * Shows the image addressed by the question's info text, scaled to fit at a requested height of
 * 200, and opens it on its own page when tapped.
 */
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Utils;
using GardaRia.Pages;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class MotorsportImageQuestionRenderer() : QuestionRenderBase(QuestionType.MotorsportImage)
{

    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled,
        Action sectionChanged = null)
    {
        if (question.IsReadOnly)
        {
            isEnabled = false;
        }

        var url = question.InfoText.ToAzureUrl();
        var label = new Image
            { Source = url, Aspect = Aspect.AspectFit, HeightRequest = 200 };
        var tapGestureRecognizer = new TapGestureRecognizer();
        // Each tap pushes a new ImagePage with the same URL onto the main page's navigation stack.
        tapGestureRecognizer.Tapped += (async (sender, args) =>
        {
            var page = new ImagePage(url);
            await Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.PushAsync(page);
        });
        label.GestureRecognizers.Add(tapGestureRecognizer);
        return label;
    }
}
