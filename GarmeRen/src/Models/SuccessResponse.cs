/*
 * A response body that carries only a success flag.
 */
namespace GarmeRen.Models
{
    public class SuccessResponse
    {
        public bool Success { get; set; }
    }
}
