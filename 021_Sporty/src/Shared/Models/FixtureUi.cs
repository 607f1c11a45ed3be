/*
 * Adds a FormattedStatus to a fixture for display. It holds the location for unsupervised or
 * forfeited fixtures, the status name in red bold for open or allocated ones, and "Defaulted" in
 * red bold for either default status.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Helpers;

namespace Sporty.Shared.Models
{
    public class FixtureUi : Fixture
    {
        public FormattedString FormattedStatus
        {
            get
            {

                // A new FormattedString is built on each read. Any status not matched below yields
                // a string with no spans.
                var formattedString = new FormattedString();
                var fontSmallSize = ResourceHelper.GetFontSizeSmall();

                if (Status == SkedFixtureStatus.Unsupervised || Status == SkedFixtureStatus.Forfeit)
                {
                    formattedString.Spans.Add(new Span { Text = Location, FontSize = fontSmallSize });
                }

                if (Status == SkedFixtureStatus.Open)
                {
                    formattedString.Spans.Add(new Span { Text = Status.ToString(), TextColor = Colors.Red, FontSize = fontSmallSize, FontAttributes = FontAttributes.Bold });
                }

                if (Status == SkedFixtureStatus.Allocated)
                {
                    formattedString.Spans.Add(new Span { Text = Status.ToString(), TextColor = Colors.Red, FontSize = fontSmallSize, FontAttributes = FontAttributes.Bold });
                }

                if (Status == SkedFixtureStatus.Default || Status == SkedFixtureStatus.ClubDefaulted)
                {
                    formattedString.Spans.Add(new Span { Text = "Defaulted", TextColor = Colors.Red, FontSize = fontSmallSize, FontAttributes = FontAttributes.Bold });
                }

                return formattedString;

            }
        }
    }
}
