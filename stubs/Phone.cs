// Stand-in for Microsoft.Phone.dll, which only a Windows Phone has.
// Its push service's toast is the TOAST environment variable.
using System;
using System.Collections.Generic;

namespace Microsoft.Phone.Tasks
{
    public class SmsComposeTask
    {
        public string To, Body;
        /// <summary>
        /// Only prints; the real task opens the SMS composer.
        /// </summary>
        public void Show() => Console.WriteLine($"SMS to {To}: {Body}");
    }
}

namespace Microsoft.Phone.Notification
{
    public class NotificationEventArgs : EventArgs
    {
        public Uri ChannelUri;
        public string Message;
        public IDictionary<string, string> Collection;
    }

    public class HttpNotificationChannel
    {
        public Uri ChannelUri;
        public event EventHandler<NotificationEventArgs> ChannelUriUpdated, ErrorOccurred, ShellToastNotificationReceived;
        public HttpNotificationChannel(string channelName) => ChannelUri = new Uri("http://localhost/" + channelName);
        /// <summary>
        /// Raises ChannelUriUpdated synchronously, where the real channel raises it later.
        /// </summary>
        public void Open() => ChannelUriUpdated(this, new NotificationEventArgs { ChannelUri = ChannelUri });

        public void BindToShellToast()
        {
            var toast = Environment.GetEnvironmentVariable("TOAST");
            if (toast == "")
                ErrorOccurred(this, new NotificationEventArgs { Message = "PayloadFormatError" });
            else if (toast != null)
                ShellToastNotificationReceived(this, new NotificationEventArgs { Collection = new Dictionary<string, string> { { "wp:Text2", toast } } });
        }
    }
}
