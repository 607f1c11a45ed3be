/*
 * Platform contract that returns the current assembly and downloads a URL to share it.
 */
using System.Reflection;

namespace GardaRia.Dep
{
    public interface IFileUtil
    {
        Assembly GetCurrentAssembly();
        Task DownloadAndShare(string url, string fileName, string title);
    }
}
