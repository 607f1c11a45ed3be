namespace Sporty.Shared.ViewModels.PhotoId;

/// <summary>
/// CydeLia's card: the shared carousel and menu; its fields come from the card's additional info.
/// </summary>
public class CydeLiaPhotoCardPageModel : CustomOrgPhotoCardPageModelBase
{
}
