/*
 * Exposes phone features to a host: the device name, a prefilled SMS compose screen, and push
 * notification registration. Push keeps static callbacks that should be set before Register, since
 * the channel's events invoke them directly. Each instance stores the latest toast text, which
 * GetMessage reads.
 */
using System;

namespace UnityPluginForWindowsPhone
{
    public class PhoneUtilities
    {
        public static string GetDeviceName
        {
            get
            {			
                return Environment.MachineName;
            }            
        }

        public static void SendSMS(string phoneNo, string body)
        {
            // Show opens the platform's compose screen, and the user still sends the message.
            new Microsoft.Phone.Tasks.SmsComposeTask { To = phoneNo, Body = body }.Show();
        }
    }

    public class Push
    {
        /// <summary>
        /// Static and shared by all instances; each setter replaces the previous callback, and
        /// Register's channel invokes them.
        /// </summary>
        public static System.Action<string> _onRegistered, _onError;

        private string message = "";
        private string channelName = "PokerAirPushChannel";

        /// <summary>
        /// Opens the push channel and listens to it.
        /// </summary>
        public void Register()
        {
            var channel = new Microsoft.Phone.Notification.HttpNotificationChannel(channelName);
            // Both callbacks are called without a null check, so set them before opening the
            // channel.
            channel.ChannelUriUpdated += (s, e) => _onRegistered(e.ChannelUri.ToString());
            channel.ErrorOccurred += (s, e) => _onError(e.Message);
            // Only the toast's "wp:Text2" entry is kept, and each new toast overwrites the
            // previous one.
            channel.ShellToastNotificationReceived += (s, e) => message = e.Collection["wp:Text2"];
            channel.Open();
            channel.BindToShellToast();
        }

        public string GetMessage
        {
            get
            {

                return this.message;

            }
        }

        public static void SetRegisteredCallback(System.Action<string> onRegistered)
        {
            _onRegistered = onRegistered;
        }

        public static void SetErrorCallback(System.Action<string> onError)
        {
            _onError = onError;
        }
    }
}
