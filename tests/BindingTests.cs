using Android.Content;
using Com.Phrase.Android.Sdk;
using Com.Phrase.Android.Sdk.Transformer;
using IO.Github.Inflationx.Viewpump;
using Java.Interop;
using Xunit;
using JavaViewPump = io.github.inflationx.viewpump;

// The stand-in's state is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class BindingTests {
	/// <summary>
	/// German release with two keys, greeting and farewell; the repositories below use locale "de".
	/// </summary>
	const string German = """<resources><string name="greeting">Hallo</string><string name="farewell">Tschüss</string></resources>""";
	const string GetStringSignature = "(Ljava/lang/String;)Ljava/lang/String;";
	const string UpdateReleaseSignature = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

	/// <summary>
	/// The interceptor asks the repository created last, so tests call this only for that effect
	/// and drop the result.
	/// </summary>
	static TranslationRepository GermanRepository ()
	{
		var repository = new TranslationRepository (new Context (), "distribution", "environment", "de");
		repository.UpdateRelease ("1", "de", German);
		return repository;
	}

	/// <summary>
	/// The Java object behind a peer; passing it to Jvm.Call or ViewPump makes the call as Java
	/// code would.
	/// </summary>
	static object JavaObject (Java.Lang.Object peer) => Jvm.Deref (peer.Handle)!;

	static JavaViewPump.InflateRequest TextView (string text) => new ("TextView", new Dictionary<string, string> { ["android:text"] = text });

	static string? Shown (JavaViewPump.InflateResult result) => ((android.widget.TextView) result.view).text;

	[Fact]
	public void Release_answers_in_the_repository_locale_and_a_newer_one_replaces_it ()
	{
		var repository = new TranslationRepository (new Context (), "distribution", "environment", "de");
		// The repository's locale is "de", so a release for "fr" answers nothing.
		repository.UpdateRelease ("1", "fr", """<resources><string name="greeting">Bonjour</string></resources>""");
		Assert.Null (repository.GetString ("greeting"));
		repository.UpdateRelease ("1", "de", German);
		Assert.Equal ("Hallo", repository.GetString ("greeting"));
		Assert.Null (repository.GetString ("missing"));
		// Release 2 replaces release 1 as a whole, so greeting, absent from it, gives null rather
		// than the old "Hallo".
		repository.UpdateRelease ("2", "de", """<resources><string name="farewell">Servus</string></resources>""");
		Assert.Equal ("Servus", repository.GetString ("farewell"));
		Assert.Null (repository.GetString ("greeting"));
	}

	[Fact]
	public void Repository_calls_leave_no_live_reference ()
	{
		// Compared as a difference, so references left over from earlier tests do not matter.
		var before = Jvm.LiveLocalReferences;
		var repository = GermanRepository ();
		repository.GetString ("greeting");
		repository.GetString ("missing");
		Assert.Equal (before, Jvm.LiveLocalReferences);
	}

	/// <summary>
	/// A C# subclass is not a bound type, so Jvm.Call dispatches Java calls on it to these
	/// overrides through their registered handlers.
	/// </summary>
	class RecordingRepository () : TranslationRepository (new Context (), "distribution", "environment", "de") {
		public readonly List<string?> Updates = [];
		public override string? GetString (string? key) => key == "greeting" ? "Grüß Gott" : base.GetString (key);
		public override void UpdateRelease (string? version, string? locale, string? content)
		{
			Updates.AddRange ([version, locale, content]);
			base.UpdateRelease (version, locale, content);
		}
	}

	[Fact]
	public void Java_calls_on_a_subclass_reach_its_overrides ()
	{
		var repository = new RecordingRepository ();
		// Taken after construction, so only references made by the Java calls are counted.
		var before = Jvm.LiveLocalReferences;
		Jvm.Call (JavaObject (repository), "updateRelease", UpdateReleaseSignature, "3", "de", German);
		Assert.Equal (["3", "de", German], repository.Updates);
		Assert.Equal ("Grüß Gott", Jvm.Call (JavaObject (repository), "getString", GetStringSignature, "greeting"));
		// farewell falls through to base.GetString, which answers from the release sent at 464.
		Assert.Equal ("Tschüss", Jvm.Call (JavaObject (repository), "getString", GetStringSignature, "farewell"));
		Assert.Equal (before, Jvm.LiveLocalReferences);
	}

	[Fact]
	public void Inflated_TextView_shows_the_translation_or_keeps_its_text ()
	{
		GermanRepository ();
		var interceptor = JavaObject (new TranslationInterceptor ());
		Assert.Equal ("Hallo", Shown (JavaViewPump.ViewPump.inflate (TextView ("@string/greeting"), interceptor)));
		// An unknown key leaves the raw text, and text without the "@string/" prefix is not looked
		// up at all.
		Assert.Equal ("@string/missing", Shown (JavaViewPump.ViewPump.inflate (TextView ("@string/missing"), interceptor)));
		Assert.Equal ("greeting", Shown (JavaViewPump.ViewPump.inflate (TextView ("greeting"), interceptor)));
	}

	[Fact]
	public void Intercept_called_from_CSharp_gives_the_inflate_result ()
	{
		GermanRepository ();
		// A chain with no interceptors makes the TextView itself; GetObject wraps it in
		// IInterceptorChainInvoker, named by the interface's Register connector, and takes over
		// the local reference.
		var chain = Java.Lang.Object.GetObject<IInterceptorChain> (Jvm.NewLocalRef (new JavaViewPump.Interceptor.Chain ([], 0, TextView ("@string/greeting"))), Android.Runtime.JniHandleOwnership.TransferLocalRef);
		var result = new TranslationInterceptor ().Intercept (chain)!;
		Assert.Equal ("Hallo", Shown ((JavaViewPump.InflateResult) JavaObject (result)));
	}

	class CountingInterceptor : TranslationInterceptor {
		public int Calls;
		public override InflateResult? Intercept (IInterceptorChain? chain)
		{
			Calls++;
			return base.Intercept (chain);
		}
	}

	[Fact]
	public void Chain_calls_an_overriding_interceptor_which_asks_an_overriding_repository ()
	{
		// Created last, so the interceptor asks this repository and gets its override "Grüß Gott".
		new RecordingRepository ().UpdateRelease ("1", "de", German);
		var interceptor = new CountingInterceptor ();
		var before = Jvm.LiveLocalReferences;
		Assert.Equal ("Grüß Gott", Shown (JavaViewPump.ViewPump.inflate (TextView ("@string/greeting"), JavaObject (interceptor))));
		// Exactly one call shows the chain reached the override once and did not fall back to the
		// Java method.
		Assert.Equal (1, interceptor.Calls);
		Assert.Equal (before, Jvm.LiveLocalReferences);
	}

	class RecordingCallback : Java.Lang.Object, ITranslationsSyncCallback {
		public readonly List<string> Calls = [];
		public void OnSuccess (bool p0) => Calls.Add ($"onSuccess {p0}");
		public void OnFailure () => Calls.Add ("onFailure");
	}

	[Fact]
	public void Java_sync_results_reach_a_CSharp_callback ()
	{
		var callback = new RecordingCallback ();
		Jvm.Call (JavaObject (callback), "onSuccess", "(Z)V", true);
		Jvm.Call (JavaObject (callback), "onFailure", "()V");
		Assert.Equal (["onSuccess True", "onFailure"], callback.Calls);
	}
}
