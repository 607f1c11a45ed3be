/*
 * Logger whose Info discards every message it is given.
 */
namespace Sporty.Shared.Services
{
    public class Logger : GarmeRen.Services.ILogger
    {
        public void Info(string message)
        {
        }
    }
}
