/*
 * Collects a postal address through four text fields and stores it in the question's answer as
 * JSON, with coordinates when geocoding succeeds. Each field's unfocus handler saves its text into
 * a renderer field and calls SetAnswer. SetAnswer writes the JSON only once all four parts have
 * values and otherwise clears the answer. The parts and the question live on the renderer
 * instance, so all views built by one instance share them.
 */
using Microsoft.Maui.Devices.Sensors;
using Newtonsoft.Json;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Utils;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class AddressQuestionRenderer : QuestionRenderBase
{
    /// <summary>
    /// Replaced on every CreateView call, so the handlers of every view from this instance write to
    /// the latest question.
    /// </summary>
    private SportyFormQuestion _question;
    private string _streetAddressText = string.Empty;
    private string _suburbText = string.Empty;
    private string _cityText = string.Empty;
    private string _postCodeText;

    public AddressQuestionRenderer(QuestionType questionType) : base(questionType)
    {
    }

    public AddressQuestionRenderer() : base (QuestionType.Address)
    {
    }

    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled,
        Action sectionChanged = null)
    {
        _question = question;

        var stackLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Spacing = 5,
            Margin = new Thickness(0, 0, 0, 0)
        };

        var streetAddress = new SpTextField
        {
            Title = question.QuestionText,
            IsRequired = question.IsRequired,
            Placeholder = "Street Address",
        };

        streetAddress.TextUnFocused +=  (_,args) =>
        {
            _streetAddressText = args;
            SetAnswer();
        };

        var suburb = new SpTextField()
        {
            Placeholder = "Suburb",
        };
            suburb.TextUnFocused +=  (_,args) =>
            {
                _suburbText = args;
                SetAnswer();
            };



        var cityOrTown = new SpTextField { Placeholder = "Town/City" };
        cityOrTown.TextUnFocused += (_, args) =>
        {
            _cityText = args;
            SetAnswer();
        };
        var postcode = new SpTextField { Placeholder = "Postcode", Keyboard = Keyboard.Numeric };
        postcode.TextUnFocused += (sender, args) =>
        {
            _postCodeText = args;
            SetAnswer();
        };
        stackLayout.Children.Add(streetAddress);
        stackLayout.Children.Add(suburb);
        stackLayout.Children.Add(cityOrTown);
        stackLayout.Children.Add(postcode);
        return stackLayout;
    }

    /// <summary>
    /// All four parts are needed; if any one is missing, the answer becomes an empty string and any
    /// earlier JSON is discarded.
    /// </summary>
    private void SetAnswer()
    {
        if (_streetAddressText.HasValue() && _suburbText.HasValue()
                                   && _cityText.HasValue() &&
                                   _postCodeText.HasValue())
        {
            // The parts are joined with ", " in street, suburb, city, postcode order, and this
            // string serves as both the geocoding query and the Search_For value.
            var address =  $"{_streetAddressText}, {_suburbText}, {_cityText}, {_postCodeText}";
            // The answer is written later by a background task, not before SetAnswer returns.
            Task t = Task.Run(async () =>
            {
                Location geoCoded = null;
                try
                {
                    // Only the first match is used; no match or a failed lookup leaves geoCoded
                    // null, which becomes latitude and longitude 0 below.
                    geoCoded = (await Geocoding.Default.GetLocationsAsync(address)).FirstOrDefault();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    // ignored 
                }
                // The JSON property names follow the anonymous type's member names, and Country
                // always holds the fixed value shown.
                _question.Answer = JsonConvert.SerializeObject(
                    new
                    {
                        Street_Address = _streetAddressText,
                        Suburb = _suburbText,
                        City = _cityText,
                        Postcode = _postCodeText,
                        Country = "New Zealand",
                        Latitude = geoCoded?.Latitude ?? 0,
                        Longitude = geoCoded?.Longitude ?? 0,
                        Search_For = address
                    });
            });
        }
        else
        {
            _question.Answer = string.Empty;
        }
    }
}
