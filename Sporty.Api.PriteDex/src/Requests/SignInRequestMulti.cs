/*
 * A sign-in request that covers several dates, given as a list.
 */
using System;
using System.Collections.Generic;

namespace Sporty.Api.PriteDex.Requests
{
    public class SignInRequestMulti : SignInRequestBase
    {
        public List<DateTime> Dates { get; set; }
    }
}
