/*
 * Hosts a web form in a WebView and keeps one saved copy of its answers for each form id. The
 * constructor reads the id from the URL, loads the page, and hooks two WebView events. After each
 * load, a script is injected that reports valid submissions by navigating to a "sendDataLocal:"
 * address. The Navigating handler cancels that navigation and stores the encoded form data. A
 * fixed delay later, any stored answers for the same id are written back into the form's fields.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using GardaRia.Dal.PersistenceModels;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.Stores;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;


namespace Sporty.Shared.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AbsenteePage
    {
        /// <summary>
        /// Key used both when saving a submission and when looking up the record to prefill, so
        /// both paths always refer to the same form.
        /// </summary>
        private int _orgFormId;
        
        public AbsenteePage(string url)
        {
            InitializeComponent();
            // Parsed before the source is set, so the id is ready before the load and submit
            // handlers can run.
            ParseOrgFormId(url);
            WebContent.Source = url;
          
            // The name must match the function called by the injected submit script; MAUI's WebView has no
            // local callbacks, so the script's sendDataLocal navigates to "sendDataLocal:<data>", caught here.
            WebContent.Navigating += (_, e) =>
            {
                // Only the intercepted scheme is handled; any other navigation goes ahead
                // unchanged, and cancelling stops the WebView from trying to load the made-up
                // address.
                if (e.Url?.StartsWith("sendDataLocal:") != true) return;
                e.Cancel = true;
                FormSubmittedCallBack(Uri.UnescapeDataString(e.Url.Substring("sendDataLocal:".Length)));
            };
            // Runs after every completed navigation, so the script is injected and the fields are
            // refilled each time a page finishes loading.
            WebContent.Navigated += WebContentOnOnContentLoaded;
        }

        private void ParseOrgFormId(string url)
        {
            var uri = new Uri(url);
            // Takes the last path segment that IsInt accepts, so for "/org/12/form/57" the id is
            // 57, not 12.
            var orgFormIdSegment = uri.Segments.LastOrDefault(x => x.IsInt());
            _orgFormId = orgFormIdSegment.ToInt();
        }

        private async void WebContentOnOnContentLoaded(object sender, EventArgs e)
        {
            // The click handler sends data only when both the page's custom validation and jQuery
            // validation pass, and it sends form.serialize() output, a URL-encoded query string.
            await WebContent.EvaluateJavaScriptAsync("window.sendDataLocal = function(d){ location.href = 'sendDataLocal:' + encodeURIComponent(d); };\r\n" +
                                                   "$('.submit-button').click(function(){ \r\n" +
                                                   "                                                     var form = $(this).closest('form');\r\n" +
                                                   "                                                    if (tornenix.forms.rendering.customValidationIsValid() && form.valid()){\r\n" +
                                                   "                                                        var data = form.serialize();\r\n" +
                                                   "                                                        sendDataLocal(data);\r\n" +
                                                   "                                                    }\r\n" +
                                                   "                                               })");

            // Fixed two-second pause between injecting the script and filling the fields.
            await Task.Delay(2000);
            
            //load the form contents
            var item = GenericStore<AbsenceStore, AbsenceData>.Current.RecordForOrgFormId(_orgFormId);
            
            // With no saved record, the form stays as the page rendered it.
            if(item == null)
            {
                return;
            }

            // Turns "a=1&b=x%20y" into a→"1" and b→"x y"; a repeated key comes back as its values
            // joined with commas.
            NameValueCollection fields = HttpUtility.ParseQueryString(item.FormData);

            foreach (string key in fields)
            {
                await SetValue(key, fields[key]);
            }
        }

        private async Task SetValue(string name, string value)
        {
            // Serialized as JSON string literals so quotes in a name or value are escaped, e.g.
            // first"name becomes "first\"name".
            var nameLiteral = JsonConvert.SerializeObject(name);
            var valueLiteral = JsonConvert.SerializeObject(value);
            await WebContent.EvaluateJavaScriptAsync($"$('[name=\"' + {nameLiteral} + '\"]').val({valueLiteral});");
        }

        private void FormSubmittedCallBack(string obj)
        {
            var data = new AbsenceData
            {
                OrganisationFormId = _orgFormId,
                FormData = obj
            };

            // Stored under this page's form id, which is the id RecordForOrgFormId looks up on the
            // next load.
            GenericStore<AbsenceStore, AbsenceData>.Current.AddOrUpdate(data);
        }
    }
}
