/*
 * Builds a dropdown of the question's track options. The initial selection comes from ArrayAnswer
 * for array questions, otherwise from Answer, otherwise from the current user's default track
 * among the options. A default is written back to both answers. Selecting an item updates Answer
 * and, for array questions, ArrayAnswer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonServiceLocator;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Managers;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
    public class SpeedwayTrackQuestionRenderer : QuestionRenderBase
    {
        private readonly IUserManager _userManager;
        
        public SpeedwayTrackQuestionRenderer() 
            : base(QuestionType.SpeedwayTrack)
        {
            _userManager = ServiceLocator.Current.GetInstance<IUserManager>();
        }

        public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled, Action sectionChanged = null)
        {
            List<SelectListItem<string>> options = question.Options.Select(opt => new SelectListItem<string> 
            { 
                Text = opt.Name, 
                Value = opt.Id 
            }).ToList();

            // The placeholder keeps the list non-empty. Its "0" value becomes track id 0 in the
            // default lookup.
            if(options.Count == 0)
            {
                options.Add(new SelectListItem<string>("No options set", "0"));
            }

            SpDropDownField field = new()
            {
                Title = question.QuestionText,
                Items = options,
                IsEnabled = isEnabled,
                IsRequired = question.IsRequired
            };

            if(question.IsArray && question.ArrayAnswer is not null)
            {
                // Each entry is selected in turn, so the last entry that matches an option stays
                // selected. Answer ends as the last entry, whether it matched or not.
                foreach(string answer in question.ArrayAnswer)
                {
                    SelectOption(answer, options, field);
                    question.Answer = answer;
                }
            }
            else if (question.Answer.HasValue())
            {
                SelectOption(question.Answer, options, field);
            }
            else
            {
                // set default
                TracksResponse.Track[] foundTracks = options.Select(opt => new TracksResponse.Track { Id = opt.Value.ToInt(), Name = opt.Text }).ToArray();
                // The options are mapped back to tracks so that the default is chosen from among
                // them.
                TracksResponse.Track? defaultTrack = _userManager.CurrentUser()
                    .GetDefaultSpeedwayTrack(foundTracks, 0);

                // If no default is found, the id is null. Nothing is selected, Answer becomes null
                // and ArrayAnswer becomes a one-item list holding null.
                string? defaultTrackId = defaultTrack?.Id.ToString();
                
                SelectOption(defaultTrackId, options, field);

                question.ArrayAnswer = [defaultTrackId];
                question.Answer = defaultTrackId;
            }

            field.ItemSelected += (sender, args) =>
            {
                // For an array question ArrayAnswer follows the selection too, as it wins when the view is built again.
                question.Answer = args.Value;
                if (question.IsArray)
                {
                    question.ArrayAnswer = [args.Value];
                }
            };

            return field;
        }
        
        /// <summary>
        /// Values are compared as strings. No match leaves the current selection unchanged.
        /// </summary>
        private static void SelectOption(string answer, List<SelectListItem<string>> options, SpDropDownField field)
        {
            SelectListItem<string> target = options.FirstOrDefault(x => x.Value == answer);

            if (target is not null)
            {
                field.SelectedItem = target;
            }
        }
    }
}
