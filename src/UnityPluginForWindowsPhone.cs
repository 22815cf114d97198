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
            new Microsoft.Phone.Tasks.SmsComposeTask { To = phoneNo, Body = body }.Show();
        }
    }

    public class Push
    {
        /// <summary>
        /// Static and shared by all instances; each setter replaces the previous callback, and
        /// nothing in this class ever invokes either one.
        /// </summary>
        public static System.Action<string> _onRegistered, _onError;

        private string message = "";
        private string channelName = "PokerAirPushChannel";

        /// <summary>
        /// Does nothing, so neither callback fires and the message stays empty.
        /// </summary>
        public void Register()
        {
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
