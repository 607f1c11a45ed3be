/*
 * Pairs an access token string with its expiry time, both settable.
 */
using System;

namespace GarmeRen.Abstractions;

public interface IToken
{
    string AccessToken { get; set; }

    DateTime ExpiresAt { get; set; }
}
