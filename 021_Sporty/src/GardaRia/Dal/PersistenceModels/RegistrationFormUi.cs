/*
 * Registration form model that adds a font colour, read from StyleUtil.TextColor on each access.
 */
using Sporty.Shared.Utils;

namespace GardaRia.Dal.PersistenceModels;

public class RegistrationFormUi: RegistrationForm
{
    public Color FontColour => StyleUtil.TextColor();
}
