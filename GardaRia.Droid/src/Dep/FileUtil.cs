/*
 * Queues a URL with the system download manager into public Downloads, or downloads a file into
 * the app's external cache and offers it through a share chooser with a MIME type picked from its
 * extension.
 */
using System.Net;
using Xamarin.Forms;
using Java.IO;
using Java.Interop;
using GardaRia.Dep;
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using System.Reflection;
using System.Linq;

namespace GardaRia.Droid.Dep
{
    public class FileUtil : IFileUtil
    {
        public Assembly GetCurrentAssembly()
        {
            return Assembly.GetExecutingAssembly();
        }

        public void SaveUrlToDownloads(string url, string fileName)
        {
            // The system does the transfer and shows a completion notification; the call returns
            // once the request is queued.
            var dm = Android.App.Application.Context.GetSystemService(Android.App.Application.DownloadService) as Android.App.DownloadManager;

            var request = new Android.App.DownloadManager.Request(Android.Net.Uri.Parse(url));
            request.SetDestinationInExternalPublicDir(Android.OS.Environment.DirectoryDownloads, fileName);
            request.AllowScanningByMediaScanner();
            request.SetNotificationVisibility(Android.App.DownloadVisibility.VisibleNotifyCompleted);

            dm.Enqueue(request);
        }

        public async Task DownloadAndShare(string url, string fileName, string title)
        {
            // Text after the last dot, lower-cased: "Scan.PNG" gives "png"; a name with no dot
            // gives the whole name, which falls to the default type.
            var extension = fileName.Substring(fileName.LastIndexOf(".") + 1).ToLower();
            var mimeType = String.Empty;

            // If the device reports no external cache directory, root is null and Path.Combine
            // throws before any download.
            string root = Android.App.Application.Context.GetExternalCacheDirs().FirstOrDefault()?.AbsolutePath;
            string target = System.IO.Path.Combine(root, fileName);

            using (var client = new WebClient())
            {
                // Download errors are not caught here and pass to the caller; only the chooser
                // start below is guarded.
                await client.DownloadFileTaskAsync(new Uri(url), target);
            }

            switch (extension)
            {
                case "pdf":
                    mimeType = "application/pdf";
                    break;
                case "png":
                    mimeType = "image/png";
                    break;
                default:
                    mimeType = "application/octetstream";
                    break;
            }

            var uri = Android.Net.Uri.Parse("file://" + target);


            var shareIntent = new Android.Content.Intent(Android.Content.Intent.ActionSend);
            shareIntent.SetType(mimeType);
            shareIntent.PutExtra(Android.Content.Intent.ExtraStream, Android.Net.Uri.Parse("file://" + target));
            shareIntent.PutExtra(Android.Content.Intent.ExtraText, String.Empty);
            shareIntent.PutExtra(Android.Content.Intent.ExtraSubject, title ?? String.Empty);

            try
            {
                Android.OS.StrictMode.VmPolicy.Builder builder = new Android.OS.StrictMode.VmPolicy.Builder();
                Android.OS.StrictMode.SetVmPolicy(builder.Build());
                Android.Content.Intent chooserIntent = Android.Content.Intent.CreateChooser(shareIntent, "Select App");
                // NewTask is needed because the chooser is started from the application context,
                // not an activity.
                chooserIntent.SetFlags(Android.Content.ActivityFlags.NewTask | Android.Content.ActivityFlags.NewDocument);
                Android.App.Application.Context.StartActivity(chooserIntent);
            }
            catch (Exception e)
            {
                UserDialogs.Instance.Toast($"Sharing issue: {e.Message}", TimeSpan.FromSeconds(5));
            }

        }
    }
}
