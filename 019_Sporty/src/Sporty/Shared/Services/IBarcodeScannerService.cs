/*
 * Contract for one asynchronous scan that takes a title and returns the scanned text.
 */
namespace Sporty.Shared.Services;

public interface IBarcodeScannerService
{
    Task<string> ScanAsync(string title);
}
