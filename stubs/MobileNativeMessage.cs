// Stand-in for the native popup, a device's dialog that is not here: title and message are shown
// on standard output.
using System;

public class MobileNativeMessage
{
	public MobileNativeMessage(string title, string message)
	{
		Console.WriteLine("[" + title + "] " + message);
	}
}
