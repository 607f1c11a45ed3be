/*
 * Declares file helpers for the running assembly and for downloading a file from a URL and sharing
 * it under a title.
 */
using System.Reflection;
using System.Threading.Tasks;

namespace GardaRia.Dep
{
    public interface IFileUtil
    {
        Assembly GetCurrentAssembly();
        Task DownloadAndShare(string url, string fileName, string title);
    }
}
