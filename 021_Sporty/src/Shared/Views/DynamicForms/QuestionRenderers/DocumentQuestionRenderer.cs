/*
 * Renders a document question as an underlined blue link labelled with the question text. Tapping
 * it opens the URL held in the answer in a web page that handles PDFs. If the answer is empty, it
 * shows an alert instead.
 */
using CommunityToolkit.Mvvm.Input;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Pages;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class DocumentQuestionRenderer() : QuestionRenderBase(QuestionType.DocumentName)
{
    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled,
        Action sectionChanged = null)
    {
        if (question.IsReadOnly)
        {
            isEnabled = false;
        }

        // Captured when the view is built; the tap checks the current answer but navigates to this
        // captured link.
        var docLink = question.Answer;

        var docName = question.QuestionText;

        return new Label
        {
            Text = docName,
            TextColor = Colors.Blue,
            TextDecorations = TextDecorations.Underline,
            GestureRecognizers =
            {
                new TapGestureRecognizer
                {
                    Command = new AsyncRelayCommand(async () =>
                    {
                        // The check runs on each tap, so an answer filled in after the view was
                        // built still passes.
                        if (question.Answer.HasValue())
                        {
                            // The same link is passed both to the Config constructor and as its
                            // Url property.
                            var page = new WebPageWithAd(new WebPageWithAd.Config(docLink)
                            {
                                Url = docLink,
                                Title = docName,
                                HandlePdf = true
                            });
                            // The page is pushed onto the navigation stack of the application's
                            // main page.
                            await Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.PushAsync(page);
                        }
                        else
                        {
                            Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert("Oops", "No document found", "OK");
                        }
                    })
                }
            }
        };
    }
}
