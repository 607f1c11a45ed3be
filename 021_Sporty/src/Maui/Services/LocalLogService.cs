/*
 * Lets the user report a problem by sending the most recently written .log file from the app data
 * folder. It asks for a description and repeats the prompt until text is given or the user
 * cancels. It then emails the file to support when the device can compose mail, and otherwise
 * opens the platform share sheet. The dialog service comes from the service locator at
 * construction.
 */
using Sporty.Application.Utils;
using GarmeRen.Extensions;
using Sporty.Shared;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;

namespace Sporty.Maui.Services;

public class LocalLogService
{
    private readonly IDialogService _dialogService;

    public LocalLogService()
    {
        _dialogService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IDialogService>();
    }

    public async Task GatherAndSendLogsAsync(string organisationName, string currentVersion)
    {
        var directory = new DirectoryInfo(FileSystem.AppDataDirectory);

        var logFiles = directory.GetFiles("*.log");

        // With no log files the user is told so and nothing is sent.
        if (logFiles.Length == 0)
        {
            await _dialogService.DisplayAlert(null, "No logs found", "OK");
            return;
        }

        // Only the newest file is attached. For example, given app.log written yesterday and
        // app-1.log written today, only app-1.log goes.
        var file = logFiles.MaxBy(x => x.LastWriteTimeUtc);

        (bool, string) props = (true, "");

        // The empty starting text forces at least one prompt. A blank answer prompts again, and
        // Cancel (Item1 false) leaves without sending.
        while (props.Item2.IsNullOrWhiteSpace())
        {
            props = await _dialogService.PromptAsync("Report a problem",
                @"Please provide a description of the problem you had",
                "OK", "Cancel");

            if (!props.Item1)
                return;
        }


        var info = organisationName + " Logs " + currentVersion;

        if (Microsoft.Maui.ApplicationModel.Communication.Email.Default.IsComposeSupported)
        {
            var body = $"Attached are logs from {DateTime.Now}\r\n\r\nDescription:\r\n{props.Item2}\r\n";
            var toAddresses = new[] { "support@helpdesk.example" };

            var message = new Microsoft.Maui.ApplicationModel.Communication.EmailMessage
            {
                Subject = info,
                Body = body,
                BodyFormat = Microsoft.Maui.ApplicationModel.Communication.EmailBodyFormat.PlainText,
                To = [..toAddresses],
            };

            message.Attachments.Add(new Microsoft.Maui.ApplicationModel.Communication.EmailAttachment(file.FullName));
            await Microsoft.Maui.ApplicationModel.Communication.Email.Default.ComposeAsync(message);
        }
        else
        {
            // The share fallback carries the file and the title but not the user's description.
            await Microsoft.Maui.ApplicationModel.DataTransfer.Share.RequestAsync(new Microsoft.Maui.ApplicationModel.DataTransfer.ShareFileRequest
            {
                Title = info,
                File = new Microsoft.Maui.ApplicationModel.DataTransfer.ShareFile(file.FullName)
            });
        }

    }
}
