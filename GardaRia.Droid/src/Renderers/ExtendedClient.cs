/*
 * Lets a WebView open an image picker and use the camera. OnShowFileChooser stores the page's
 * callback and starts a chooser through MainActivity, which calls OnActivityResult back with the
 * picked result. OnPermissionRequest asks the shared permission service for camera access and then
 * grants or denies the page's video capture request.
 */
using System.Linq;
using Android.App;
using Android.Content;
using Android.Webkit;
using Sporty.Shared.Services;
using Xamarin.Essentials;

namespace GardaRia.Droid.Renderers
{
    public class ExtendedClient : WebChromeClient
    {
        #region Private variables
        MainActivity _activity;
        IPermissionService _permissionService;
        /// <summary>
        /// The field is static and is set to 1 by each constructor. It is the request code that
        /// links the chooser launch to its result.
        /// </summary>
        static int _fileChooserType;
        #endregion

        /// <summary>
        /// Holds the page's callback for the chooser that is open. It is only set when a chooser
        /// opens and is cleared once a result is delivered.
        /// </summary>
        IValueCallback _message;

        public ExtendedClient(MainActivity context)
        {
            _activity = context;
            _fileChooserType = 1;
            _permissionService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IPermissionService>();
        }

        public override bool OnShowFileChooser(WebView webView, IValueCallback filePathCallback, FileChooserParams fileChooserParams)
        {
            // A newly opened chooser overwrites any stored callback.
            _message = filePathCallback;
            Intent imageIntent = fileChooserParams.CreateIntent();
            imageIntent.AddCategory(Intent.CategoryOpenable);
            // The type is narrowed to images, whatever the page's accept attribute asked for.
            imageIntent.SetType("image/*");
            _activity.StartActivity(Intent.CreateChooser(imageIntent, "File Chooser"), _fileChooserType, OnActivityResult);
            // Returning true tells the WebView that the app will answer the callback.
            return true;
        }

        void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // A result with a matching request code is passed back, or null when there is no data.
            // The stored callback is then cleared.
            if (_message != null && requestCode == _fileChooserType)
            {
                // ParseResult turns the activity result into the list of picked URIs.
                _message.OnReceiveValue(data != null ? FileChooserParams.ParseResult((int)resultCode, data) : null);
                _message = null;
            }
        }

        /// <summary>
        /// PermissionRequest exists from API level 21.
        /// </summary>
        [Android.Annotation.TargetApi(Value = 21)]

        public async override void OnPermissionRequest(PermissionRequest request)
        {
            // Only video capture requests are handled; any other request is neither granted nor
            // denied.
            if (request.GetResources().Contains(PermissionRequest.ResourceVideoCapture))
            {
                var hasPermisison = await _permissionService.GetPermissionAsync(Plugin.Permissions.Abstractions.Permission.Camera, "Please allow access to your camera.");
                // The grant or deny is run on the activity's UI thread once the permission prompt
                // finishes.
                _activity.RunOnUiThread(() =>
                {
                    if (hasPermisison)
                        request.Grant(new[] { PermissionRequest.ResourceVideoCapture });
                    else
                        request.Deny();
                });
            }
        }
    }
}
