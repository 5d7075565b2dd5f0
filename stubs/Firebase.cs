// Stand-in for Firebase Analytics, whose service this machine can't reach: it writes each event
// name it gets to the console.
namespace Firebase.Analytics {
	public static class FirebaseAnalytics {
		public static void LogEvent (string name) {
			System.Console.WriteLine ("FirebaseAnalytics event: " + name);
		}
	}
}
