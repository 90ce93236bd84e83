// Stand-in for the Java side: the classes of the bound translation library and of ViewPump, written
// from the binding's callers. Namespaces and names are the Java ones, so that Jvm finds a class by
// its JNI name ('/' as '.', '$' as a nested type) and a method by its Java name.
using System.Xml.Linq;
using Java.Interop;

namespace java.lang {
	public class Object {}
}

namespace android.view {
	public class View {}
}

namespace android.widget {
	public class TextView : android.view.View {
		public string? text;
	}
}

namespace com.phrase.android.sdk {
	public class TranslationRepository {
		/// <summary>The repository created last, which the interceptor asks.</summary>
		internal static TranslationRepository? last;
		readonly Dictionary<string, Dictionary<string, string>> releases = [];
		readonly string? locale;

		public TranslationRepository (object? context, string? distribution, string? environment, string? locale)
		{
			this.locale = locale;
			last = this;
		}

		/// <summary>Reads content as Android string resources; it replaces the locale's older release.</summary>
		public void updateRelease (string? version, string? locale, string? content) =>
			releases [locale ?? ""] = XDocument.Parse (content!).Root!.Elements ("string").ToDictionary (s => (string) s.Attribute ("name")!, s => s.Value);

		public string? getString (string? key) =>
			releases.TryGetValue (locale ?? "", out var strings) && strings.TryGetValue (key!, out var text) ? text : null;
	}
}

namespace com.phrase.android.sdk.transformer {
	using com.phrase.android.sdk;
	using io.github.inflationx.viewpump;

	public class TranslationInterceptor : Interceptor {
		public InflateResult intercept (Interceptor.Chain chain)
		{
			var result = chain.proceed (chain.request ());
			if (result.view is global::android.widget.TextView view && result.request.attrs.GetValueOrDefault ("android:text") is string text && text.StartsWith ("@string/") && TranslationRepository.last is { } repository
					&& Jvm.Call (repository, "getString", "(Ljava/lang/String;)Ljava/lang/String;", text ["@string/".Length..]) is string translation)
				view.text = translation;
			return result;
		}
	}
}

namespace io.github.inflationx.viewpump {
	/// <summary>What is to be inflated: a view's name and its attributes.</summary>
	public sealed record InflateRequest (string name, IReadOnlyDictionary<string, string> attrs);

	public sealed record InflateResult (android.view.View view, InflateRequest request);

	public interface Interceptor {
		InflateResult intercept (Chain chain);

		/// <summary>Passes a request through the interceptors in order; at the end it makes the view.</summary>
		public sealed class Chain (IReadOnlyList<object> interceptors, int index, InflateRequest inflateRequest) {
			public InflateRequest request () => inflateRequest;

			public InflateResult proceed (InflateRequest request)
			{
				if (index < interceptors.Count)
					return (InflateResult) Jvm.Call (interceptors [index], "intercept", "(Lio/github/inflationx/viewpump/Interceptor$Chain;)Lio/github/inflationx/viewpump/InflateResult;", new Chain (interceptors, index + 1, request))!;
				var view = request.name == "TextView" ? new android.widget.TextView { text = request.attrs.GetValueOrDefault ("android:text") } : new android.view.View ();
				return new (view, request);
			}
		}
	}

	public static class ViewPump {
		/// <summary>Inflates a view through the interceptors (Java objects) in order.</summary>
		public static InflateResult inflate (InflateRequest request, params object[] interceptors) => new Interceptor.Chain (interceptors, 0, request).proceed (request);
	}
}
