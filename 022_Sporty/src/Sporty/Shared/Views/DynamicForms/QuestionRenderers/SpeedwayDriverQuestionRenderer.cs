/*
 * Renders a driver question as a driver picker and keeps the answer in step with it. Drivers are
 * first preloaded from the stored array answer: each line gives a bracketed licence number and a
 * first and last name. The change handler writes lines back in that same form, so a later render
 * can read them again.
 */
using Xamarin.Forms;
using System.Text.RegularExpressions;
using System;
using Sporty.Api.Speedway;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using GarmeRen.Extensions;
using CommonServiceLocator;
using Sporty.Shared.Extensions;
using Sporty.Shared.Views.Fields;
using GarmeRen.Speedway.Models;
using System.Linq;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
  public class SpeedwayDriverQuestionRenderer : QuestionRenderBase
  {
    private readonly ISpeedwayApiClient _speedwayAPi;
    /// <summary>
    /// Captures the digits inside the first pair of brackets, so "A B (1234)" gives group 1 "1234".
    /// </summary>
    private Regex _idRipper = new Regex(@"\(([0-9]+)\)");

    public SpeedwayDriverQuestionRenderer() : base(QuestionType.SpeedwayDriver)
    {
      _speedwayAPi = ServiceLocator.Current.GetInstance<ISpeedwayApiClient>();
    }


    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled)
    {
      var driverField = new SpDriverField {Title = question.QuestionText, IsEnabled = isEnabled};

      if (question.ArrayAnswer is { })
      {
        // Clone so it doesn't modify the original
        var newListOfDrivers = question.ArrayAnswer.DeepClone();
        foreach (var driverLine in newListOfDrivers)
        {
          if (!driverLine.IsNullOrWhiteSpace())
          {
            // Any failure while parsing or adding one line is swallowed, so the remaining lines
            // still load.
            try
            {
              // Deserialize BasicDriverLicence

              string licenceNumber = null;

              var match = _idRipper.Match(driverLine);
              if (match.Success && match.Groups.Count > 1)
              {
                licenceNumber = match.Groups[1].Value;
                // Removing the whole match "(1234)" leaves "A B ", which splits into "A" and "B".
                // Only the first two words are used, so in a three-word name the middle word
                // becomes the last name.
                var cleanName = driverLine.Replace(match.Value, "");

                var splitted = cleanName.Split(new[] {" "}, StringSplitOptions.RemoveEmptyEntries);

                // A line with no bracketed number, or with fewer than two name words, adds no
                // driver.
                if (splitted.Length >= 2)
                {
                  driverField.AddDriverLicence(new BasicDriverLicence(licenceNumber.ToInt(), splitted[0], splitted[1]));
                }


              }
            }
            catch (Exception)
            {
            }
          }
        }
      }

      // Subscribed after preloading, so loaded drivers do not rewrite the answer. Each later
      // change replaces it with licence IDs only, e.g. IDs 12 and 34 give "12,34", and the array
      // with each driver in the "A B (1234)" form read above.
      driverField.Names.CollectionChanged += (sender, args) =>
      {
        var licenceIdBasedList = driverField.Names.Select(x => x.LicenceId.ToString()).ToList();
        question.ArrayAnswer = driverField.Names.Select(x => $"{x.FullName} ({x.LicenceId})").ToList();
        question.Answer = string.Join(",", licenceIdBasedList);
      };


      return driverField;
    }
  }
}
