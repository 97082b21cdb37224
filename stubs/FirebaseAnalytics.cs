// Stand-in for Firebase Analytics for Unity (Firebase.Analytics), a service that is not here:
// an event is written to standard output.
using System;

namespace Firebase.Analytics
{
	public static class FirebaseAnalytics
	{
		public static void LogEvent(string name, string parameterName, long parameterValue)
		{
			Console.WriteLine("FirebaseAnalytics: " + name + " (" + parameterName + " = " + parameterValue + ")");
		}
	}
}
