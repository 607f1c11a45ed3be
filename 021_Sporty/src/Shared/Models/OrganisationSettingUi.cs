/*
 * Adds display values to an organisation setting from IsActive. An active setting gets the light
 * text colour and bold italic text, an inactive one the standard colour and bold only.
 */
using GarmeRen;
using Sporty.Shared.Utils;
using Microsoft.Maui.Graphics;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Models
{
    public class OrganisationSettingUi : OrganisationSetting
    {
        // Colour for the organisation name in the list
        public Color TextColour
        {
            get
            {
                if (IsActive)
                    return StyleUtil.TextColorLight();
                return StyleUtil.TextColor();
            }
        }

        public FontAttributes FontStyle
        {
            get
            {
                if (IsActive)
                {
                    // The flags combine with |, so an active row is both bold and italic.
                    return FontAttributes.Bold | FontAttributes.Italic;
                }

                return FontAttributes.Bold;

            }
        }

       
    }
}
