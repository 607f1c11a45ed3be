/*
 * Adds a game-day flag to the full PlayerResponse player record.
 */
namespace Sporty.Api.Officials.ApiModels;

public class PlayerFixutreResponse : PlayerResponse
{
    public bool IsGameDayPlayer { get; set; }
}
