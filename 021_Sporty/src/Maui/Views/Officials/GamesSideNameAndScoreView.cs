/*
 * Shows one side of a fixture as a centred label: the team name, then either a final score or a
 * WBD/LBD marker, depending on the fixture status. TeamSide chooses which side is shown. The label
 * is rebuilt when TextColor or Fixture changes, and when the bound fixture reports a change to a
 * team id, section team id or team name. When the fixture is replaced, the property-changed
 * subscription moves from the old fixture to the new one.
 */
using GarmeRen.Models;
using GarmeRen.Officials;
using Sporty.Shared.Models;

namespace Sporty.Maui.Views.Officials;

public class GamesSideNameAndScoreView : ContentView
{
    public static readonly BindableProperty TextColorProperty =
        BindableProperty.Create(
            propertyName: nameof(TextColor),
            returnType: typeof(Color),
            declaringType: typeof(GamesSideNameAndScoreView),
            defaultValue: default(Color),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnTextColorChanged);
    public static readonly BindableProperty FixtureProperty =
        BindableProperty.Create(
            propertyName: nameof(Fixture),
            returnType: typeof(FixtureUi),
            declaringType: typeof(GamesSideNameAndScoreView),
            defaultValue: default(FixtureUi),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnFixtureChanged);
    
    public GamesSideNameAndScoreView()
    {
        // An empty label stays as a placeholder until SetContent has a fixture to draw.
        Content = new Label();
    }

    private static void OnTextColorChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        var gamesTeamSideNameAndScore = (GamesSideNameAndScoreView)bindable;
        gamesTeamSideNameAndScore.SetContent();
    }
    
    private static void OnFixtureChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        var gamesTeamSideNameAndScore = (GamesSideNameAndScoreView)bindable;
        gamesTeamSideNameAndScore.SetContent();

        // Unsubscribing from the old fixture stops it from redrawing this view and stops it from
        // keeping this view referenced through the handler.
        if (oldvalue is BindableModel bindableModelOld)
        {
            bindableModelOld.PropertyChanged -= gamesTeamSideNameAndScore.FixturePropertyChanged;
        }
        
        // A fixture that isn't a BindableModel is drawn once but isn't watched for later changes.
        if (newvalue is BindableModel bindableModelNew)
        {
            bindableModelNew.PropertyChanged += gamesTeamSideNameAndScore.FixturePropertyChanged;
        }
    }

    /// <summary>
    /// Only these six property names cause a redraw, so changes to status, scores or result status
    /// don't show until Fixture or TextColor changes.
    /// </summary>
    private void FixturePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(FixtureUi.HomeTeamId))
        {
            SetContent();
        }
        else if (e.PropertyName == nameof(FixtureUi.HomeSectionTeamId))
        {
            SetContent();
        }
        else if (e.PropertyName == nameof(FixtureUi.HomeTeamName))
        {
            SetContent();
        }
        else if (e.PropertyName == nameof(FixtureUi.AwayTeamId))
        {
            SetContent();
        }
        else if (e.PropertyName == nameof(FixtureUi.AwaySectionTeamId))
        {
            SetContent();
        }
        else if (e.PropertyName == nameof(FixtureUi.AwayTeamName))
        {
            SetContent();
        }
    }

    /// <summary>
    /// TeamSide is a plain property and doesn't call SetContent, so a new value only shows at the
    /// next redraw.
    /// </summary>
    private TeamSide _teamSide;
    public TeamSide TeamSide
    {
        get => _teamSide;
        set
        {
            if (_teamSide == value)
            {
                return;
            }
            _teamSide = value;
            OnPropertyChanged(nameof(TeamSide));
        }
    }

    public FixtureUi Fixture
    {
        get => (FixtureUi)GetValue(FixtureProperty);
        set 
        {
            if (Equals(Fixture, value))
            {
                return;
            }
            SetValue(FixtureProperty, value);
            OnPropertyChanged(nameof(Fixture));
        }
    }

    public Color TextColor
    {
        get => (Color)GetValue(TextColorProperty);
        set
        {
            if (Equals(TextColor, value))
            {
                return;
            }
            SetValue(TextColorProperty, value);
            OnPropertyChanged(nameof(TextColor));
        }
    }

    private void SetContent()
    {
        // With no fixture, whatever label was shown before stays in place.
        if (Fixture == null)
        {
            return;
        }
        var formattedString = new FormattedString();
        var teamName = TeamSide == TeamSide.Home ? Fixture.HomeTeamName : Fixture.AwayTeamName;
        var teamId = TeamSide == TeamSide.Home ? Fixture.HomeTeamId : Fixture.AwayTeamId;
        var sectionTeamId = TeamSide == TeamSide.Home ? Fixture.HomeSectionTeamId : Fixture.AwaySectionTeamId;
        var fontAttributes = FontAttributes.None;
        // Team id 0 with section team 12 shows an italic "To be confirmed". Team id 0 with section
        // team 0 shows "BYE" in normal style.
        if (teamId == 0 && sectionTeamId > 0)
        {
            teamName = "To be confirmed";
            fontAttributes = FontAttributes.Italic;
        }
        else if (teamId == 0)
        {
            teamName = "BYE";
        }
        
        formattedString.Spans.Add(new Span
        {
            Text = teamName,
            TextColor = TextColor,
            FontAttributes = fontAttributes
        });

        // A score is added only for completed fixtures that have a non-null score for this side.
        // It uses the app's "Green" resource when the result status is Result and red otherwise.
        if (Fixture.Status == SkedFixtureStatus.Completed)
        {
            var score = TeamSide == TeamSide.Home ? Fixture.FinalHomeScore : Fixture.FinalAwayScore;
            if (score != null)
            {
                var scoreColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["Green"];
                if (Fixture.ResultStatus != SkedFixtureResultStatus.Result)
                {
                    scoreColor = Colors.Red;
                }
                
                // The leading space keeps the score apart from the team name in the same line of
                // text.
                formattedString.Spans.Add(new Span
                {
                    FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Span)),
                    Text = $" {score}",
                    TextColor = scoreColor,
                    FontAttributes = FontAttributes.Bold
                });
            }
        }

        // For Draw, the home side shows WBD and the away side LBD. The AbansAw block below gives
        // the opposite pair, and a fixture can only match one of these statuses.
        if (Fixture.Status == SkedFixtureStatus.Draw)
        {
            formattedString.Spans.Add(new Span
            {
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Span)),
                Text = TeamSide == TeamSide.Home ? " WBD" : " LBD",
                TextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["Primary"],
                FontAttributes = FontAttributes.Bold
            });
        }
        
        if (Fixture.Status == SkedFixtureStatus.AbansAw)
        {
            formattedString.Spans.Add(new Span
            {
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Span)),
                Text = TeamSide == TeamSide.Away ? " WBD" : " LBD",
                TextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["Primary"],
                FontAttributes = FontAttributes.Bold
            });
        }

        // A new label replaces Content on every call instead of the existing one being updated.
        Content = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            TextColor = TextColor,
            FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
            FormattedText = formattedString
        };
    }
}
