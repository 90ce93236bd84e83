// dotnet run --project example -- LOCALE RELEASE_FILE KEY...
using Com.Phrase.Android.Sdk;
using Com.Phrase.Android.Sdk.Transformer;
using Java.Interop;
using io.github.inflationx.viewpump;

// The locale and the release file are required; with no keys the program only reports the sync.
if (args.Length < 2) {
	Console.Error.WriteLine ("usage: LOCALE RELEASE_FILE KEY...");
	return 2;
}
var locale = args [0];
var repository = new TranslationRepository (new Android.Content.Context (), "example", "development", locale);
// The Java object behind the peer, so Jvm.Call below goes through the Java side and reaches
// PrintingCallback's methods.
var callback = Jvm.Deref (new PrintingCallback ().Handle)!;
// The Java SDK's sync would fetch the release and report to the callback; here the example does that part.
try {
	repository.UpdateRelease ("1", locale, File.ReadAllText (args [1]));
	Jvm.Call (callback, "onSuccess", "(Z)V", true);
} catch (IOException) {
	Jvm.Call (callback, "onFailure", "()V");
}
var interceptor = Jvm.Deref (new TranslationInterceptor ().Handle)!;
foreach (var key in args [2..]) {
	var request = new InflateRequest ("TextView", new Dictionary<string, string> { ["android:text"] = $"@string/{key}" });
	// The interceptor replaces "@string/key" with the repository's translation; without one the
	// TextView keeps that raw text.
	var view = (android.widget.TextView) ViewPump.inflate (request, interceptor).view;
	Console.WriteLine ($"{key}: {repository.GetString (key) ?? "(no translation)"}; TextView shows \"{view.text}\"");
}
return 0;

class PrintingCallback : Java.Lang.Object, ITranslationsSyncCallback {
	/// <summary>
	/// Lowercased so the line reads like Java's "true" or "false".
	/// </summary>
	public void OnSuccess (bool p0) => Console.WriteLine ($"sync: onSuccess ({p0.ToString ().ToLowerInvariant ()})");
	public void OnFailure () => Console.WriteLine ("sync: onFailure ()");
}
