/*
 * Pairs form question answers with an array of product ids for one combined submission.
 */
namespace Sporty.Api.Officials.Requests;

public class SubmitFormComplexRequest
{
    public SubmitFormAnswersRequestAnswer[] Questions { get; set; } = default!;
    public SubmitFormRequestProduct[] Products { get; set; }
}

public class SubmitFormRequestProduct
{
    public int Id { get; set; }
}
