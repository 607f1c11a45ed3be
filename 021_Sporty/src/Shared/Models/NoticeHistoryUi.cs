/*
 * Adds display values to a notice history entry from IsRead: read entries get normal weight and
 * the light text colour, unread ones bold and the standard text colour.
 */
using GardaRia.Dal.PersistenceModels;
using Sporty.Shared.Utils;
using Microsoft.Maui.Graphics;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Models
{
    public class NoticeHistoryUi : NoticeHistory
    {
        public FontAttributes FontWeight
        {
            get
            {
                // Both properties depend only on IsRead, so they change together.
                if (IsRead)
                    return FontAttributes.None;
                return FontAttributes.Bold;
            }
        }

        public Color FontColour
        {
            get
            {
                if (IsRead)
                    return StyleUtil.TextColorLight();
                return StyleUtil.TextColor();
            }
        }
    }
}
