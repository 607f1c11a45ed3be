/*
 * A sign-in request for exactly one date, built on the shared base fields.
 */
using System;

namespace Sporty.Api.PriteDex.Requests
{
    public class SignInRequestSingle : SignInRequestBase
    {
        public DateTime Date { get; set; }
    }
}
