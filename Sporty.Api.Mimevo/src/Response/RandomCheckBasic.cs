/*
 * Plain record with an id, form name and form URL, implementing IFormNameUrl.
 */
namespace Sporty.Api.Mimevo.Response;

public class RandomCheckBasic : IFormNameUrl
{
    public int Id { get; set; }
    public string FormName { get; set; }
    public string FormUrl { get; set; }
}
