/*
 * Holds an access token with its expiry time, satisfying IToken.
 */
using System;
using GarmeRen.Abstractions;

namespace Sporty.Shared.Dal.PersistenceModels
{
	public class Token : IToken
	{
		public string AccessToken { get; set; }

		public DateTime ExpiresAt { get; set; }
	}
}
