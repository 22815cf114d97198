/*
 * Logs push callbacks, registers, prints GetMessage, then texts GetDeviceName to the first
 * argument.
 */
#:project ../src
using UnityPluginForWindowsPhone;

Push.SetRegisteredCallback(Console.WriteLine);
Push.SetErrorCallback(Console.WriteLine);
var push = new Push();
push.Register();
Console.WriteLine(push.GetMessage);
PhoneUtilities.SendSMS(args[0], PhoneUtilities.GetDeviceName);
