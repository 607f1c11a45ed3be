/*
 * One selectable language: its code, display name and position in the list.
 */
namespace Sporty.Api.General.ApiModels;

public class LanguageResponse
{
    public string LanguageCode { get; set; }
    public string Language { get; set; }
    public int OrderId { get; set; }
}
