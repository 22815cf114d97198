// Stand-in for the phone's Microsoft.Phone.dll, which only a Windows Phone has.
namespace Microsoft.Phone.Tasks
{
    public class SmsComposeTask
    {
        public string To, Body;

        public void Show()
        {
            System.Console.WriteLine("SMS to " + To + ": " + Body);
        }
    }
}
