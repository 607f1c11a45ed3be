/*
 * Holds the check reply, which must be a JSON integer array such as [3, 7].
 */
using System.Collections.Generic;

namespace Sporty.Api.PhotoId.Response
{
    public class CheckResponse : List<int>
    {
    }
}
