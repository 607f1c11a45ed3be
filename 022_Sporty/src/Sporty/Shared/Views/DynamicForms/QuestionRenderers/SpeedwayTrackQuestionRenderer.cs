/*
 * Renders a track question as a drop-down of the question's options. The initial track comes from
 * the stored array answer, else the single answer, else the current user's default track. The
 * chosen value goes into Answer, and into ArrayAnswer where used, and every later selection
 * overwrites it.
 */
using System.Collections.Generic;
using System.Linq;
using CommonServiceLocator;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Managers;
using Sporty.Shared.Views.Fields;
using Xamarin.Forms;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
  public class SpeedwayTrackQuestionRenderer : QuestionRenderBase
  {
    private readonly IUserManager _userManager;
    public SpeedwayTrackQuestionRenderer() : base(QuestionType.SpeedwayTrack)
    {
      _userManager = ServiceLocator.Current.GetInstance<IUserManager>();
    }

    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled)
    {
      var options = question.Options.Select(opt => new SelectListItem<string> {Text = opt.Name, Value = opt.Id}).ToList();

      // An empty option list gets one placeholder item, so the drop-down always has an entry.
      if (options.Count == 0)
      {
        options.Add(new SelectListItem<string>("No options set", "0"));
      }

      var spSelectedField = new SpDropDownField {Title = question.QuestionText, Items = options, IsEnabled = isEnabled};

      if (question.IsArray && question.ArrayAnswer is { })
      {
        // Each entry is selected in turn, so the last entry sets both the selection and Answer,
        // even when it matches no option.
        foreach (var answerFromExistingDataInFr in question.ArrayAnswer)
        {
          SelectOption(answerFromExistingDataInFr, options, spSelectedField);
          question.Answer = answerFromExistingDataInFr;
        }
      }
      else if (question.Answer.HasValue())
      {
        SelectOption(question.Answer, options, spSelectedField);
      }
      else
      {
        // Select Active Track (First Usually)
        var allTracks = options.Select(opt => new TracksResponse.Track {Id = opt.Value.ToInt(), Name = opt.Text}).ToArray();

        // The default-track lookup works on tracks rebuilt from the option values and names. If
        // the lookup returns null, the string is null, nothing is selected, and null is stored in
        // both answers.
        var activeTrack = _userManager.CurrentUser().GetDefaultSpeedwayTrack(allTracks);
        var activeTrackString = activeTrack?.Id.ToString();

        SelectOption(activeTrackString, options, spSelectedField);
        question.ArrayAnswer = new List<string> {activeTrackString};
        question.Answer = activeTrackString;
      }

      // Answer follows the selection; for array questions ArrayAnswer follows it too.
      spSelectedField.ItemSelected += (sender, args) =>
      {
        question.Answer = args.Value;
        if (question.IsArray)
        {
          // Replaced with a one-item list, so an array question keeps only the latest track.
          question.ArrayAnswer = new List<string> {args.Value};
        }
      };

      return spSelectedField;

    }

    private static void SelectOption(string answer, List<SelectListItem<string>> options, SpDropDownField field)
    {
      // Compares the exact Value text. With no match, the field keeps its current selection.
      var matchedOption = options.FirstOrDefault(x => x.Value == answer);

      if (matchedOption is { })
      {
        field.SelectedItem = matchedOption;
      }
    }
  }
}
