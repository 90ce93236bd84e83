// Stand-in for ViewPump's C# binding: only the types that the binding names.
using Android.Runtime;

namespace IO.Github.Inflationx.Viewpump {
	/// <summary>
	/// The generated binding puts a Register attribute on an interface; this stub's IInterceptor
	/// has none.
	/// </summary>
	public interface IInterceptor : IJavaObject, Java.Interop.IJavaPeerable, IDisposable {
		InflateResult? Intercept (IInterceptorChain? chain);
	}

	[Register ("io/github/inflationx/viewpump/Interceptor$Chain", "", "IO.Github.Inflationx.Viewpump.IInterceptorChainInvoker")]
	public interface IInterceptorChain : IJavaObject, Java.Interop.IJavaPeerable, IDisposable {}

	[Register ("io/github/inflationx/viewpump/Interceptor$Chain", DoNotGenerateAcw = true)]
	internal sealed class IInterceptorChainInvoker (nint handle, JniHandleOwnership transfer) : Java.Lang.Object (handle, transfer), IInterceptorChain;

	[Register ("io/github/inflationx/viewpump/InflateResult", DoNotGenerateAcw = true)]
	public sealed class InflateResult (nint handle, JniHandleOwnership transfer) : Java.Lang.Object (handle, transfer);
}
