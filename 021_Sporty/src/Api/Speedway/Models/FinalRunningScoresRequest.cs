namespace Sporty.Api.Speedway.Models;
