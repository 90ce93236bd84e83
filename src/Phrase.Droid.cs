/*
 * Lets managed code use three Java types through JNI peers: a translation repository, a ViewPump
 * inflation interceptor, and a sync callback interface. Managed calls turn their arguments into
 * JNI handles, invoke the Java method by name and signature through the class's static
 * JniPeerMembers, and release the string references in a finally block. Calls from Java arrive at
 * static n_ methods, which the runtime finds through the handler name in each Register attribute.
 * Each handler builds its delegate once and caches it in a static field. The n_ methods recover
 * the managed wrapper from the Java this handle and call the virtual member, so managed overrides
 * run.
 */
#pragma warning disable 1591

namespace Com.Phrase.Android.Sdk {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java class for this type,
	/// because the Java class of that name already exists in the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("com/phrase/android/sdk/TranslationRepository", DoNotGenerateAcw=true)]
	public class TranslationRepository : global::Java.Lang.Object {
		/// <summary>
		/// Holds the delegate that Java's getString reaches when a managed subclass overrides
		/// GetString; it stays null until GetGetString_Ljava_lang_String_Handler first runs, and is
		/// then reused.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		static System.Delegate? cb_getString_Ljava_lang_String_;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		static System.Delegate? cb_updateRelease_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Binds the Java class name to this managed type; every constructor and method call below
		/// looks up its JNI method through this one static instance, and class_ref, JniPeerMembers
		/// and ThresholdClass all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/phrase/android/sdk/TranslationRepository", typeof (TranslationRepository));
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared peer members rather than looked
		/// up again.
		/// </summary>
		internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// These overrides point the base object at this class's own Java class and managed type,
		/// so method lookups resolve against TranslationRepository and not against
		/// java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer decides
		/// whether the wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected TranslationRepository (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.phrase.android.sdk']/class[@name='TranslationRepository']/constructor[@name='TranslationRepository' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe TranslationRepository (global::Android.Content.Context? context, string? distribution, string? environment, string? locale) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the base constructor already bound this wrapper to a Java
			// object, so a second Java object must not be created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Each managed string becomes a JNI local reference here; all three must be deleted
			// after the call, which the finally block below does.
			var distribution_ref = global::Android.Runtime.JNIEnv.NewString (distribution);
			var environment_ref = global::Android.Runtime.JNIEnv.NewString (environment);
			var locale_ref = global::Android.Runtime.JNIEnv.NewString (locale);
			try {
				// Four argument slots on the stack, filled in the same order as the Java
				// constructor's parameters: context, distribution, environment, locale.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null context is passed as a zero handle, which Java sees as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (distribution_ref);
				__args [2] = new global::Java.Interop.JniArgumentValue (environment_ref);
				__args [3] = new global::Java.Interop.JniArgumentValue (locale_ref);
				// Passing GetType() rather than a fixed type lets a managed subclass create an
				// instance of its own Java class instead of the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// that Java code reaching back into managed code during construction finds this
				// wrapper.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The string references are deleted even when the Java constructor throws, so a
				// failed construction does not leave local references behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (distribution_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (environment_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (locale_ref);
				// Keeps the managed context reachable until the Java constructor has returned, so
				// its handle cannot be released while the call still uses it.
				global::System.GC.KeepAlive (context);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		static global::System.Delegate GetGetString_Ljava_lang_String_Handler ()
		{
			if (cb_getString_Ljava_lang_String_ == null)
				cb_getString_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetString_Ljava_lang_String_);
			return cb_getString_Ljava_lang_String_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		static nint n_GetString_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Phrase.Android.Sdk.TranslationRepository> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the key reference belongs to the Java caller and must not be
			// freed here.
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetString (key);
			// The returned handle is a fresh local reference that Java receives as the method's
			// return value.
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}

		[global::Android.Runtime.Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler")]
		public unsafe virtual string? GetString (string? key)
		{
			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
				// The method is identified by its name and JNI signature joined with a dot, and a
				// virtual call lets a Java subclass's getString run.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getString.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef converts the returned Java string and then releases its local
				// reference in the same step.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The key reference is released after the call whether it returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		static global::System.Delegate GetUpdateRelease_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateRelease_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateRelease_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_UpdateRelease_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateRelease_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		static void n_UpdateRelease_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_version, nint native_locale, nint native_content)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Phrase.Android.Sdk.TranslationRepository> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var version = global::Android.Runtime.JNIEnv.GetString (native_version, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var locale = global::Android.Runtime.JNIEnv.GetString (native_locale, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var content = global::Android.Runtime.JNIEnv.GetString (native_content, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateRelease (version, locale, content);
		}

		[global::Android.Runtime.Register ("updateRelease", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateRelease_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual void UpdateRelease (string? version, string? locale, string? content)
		{
			var native_version = global::Android.Runtime.JNIEnv.NewString (version);
			var native_locale = global::Android.Runtime.JNIEnv.NewString (locale);
			var native_content = global::Android.Runtime.JNIEnv.NewString (content);
			try {
				// Three slots, filled in the Java parameter order; swapping two of them would pass
				// the strings to the wrong parameters without any error, since all three are
				// strings.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_version);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_locale);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_content);
				// Virtual void call, so a Java subclass's updateRelease runs if there is one.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateRelease.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// All three string references are released here, including when the Java method
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_version);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_locale);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_content);
			}
		}

	}
}


namespace Com.Phrase.Android.Sdk.Transformer {
	/// <summary>
	/// Like the repository wrapper, this type binds to an existing Java class and implements the
	/// ViewPump interceptor interface, so it can be put in an interceptor chain.
	/// </summary>
	[global::Android.Runtime.Register ("com/phrase/android/sdk/transformer/TranslationInterceptor", DoNotGenerateAcw=true)]
	public class TranslationInterceptor : global::Java.Lang.Object, global::IO.Github.Inflationx.Viewpump.IInterceptor {
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		static System.Delegate? cb_intercept_Lio_github_inflationx_viewpump_Interceptor_Chain_;

		/// <summary>
		/// Peer members for the interceptor's Java class, shared by its constructor, its intercept
		/// call and the threshold overrides.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/phrase/android/sdk/transformer/TranslationInterceptor", typeof (TranslationInterceptor));
		internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java interceptor reference; transfer decides who owns that reference
		/// afterwards.
		/// </summary>
		protected TranslationInterceptor (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TranslationInterceptor () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the base constructor already bound one to this
			// wrapper.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The no-argument Java constructor takes no argument slots, so null is passed where
			// other constructors pass an array.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		static global::System.Delegate GetIntercept_Lio_github_inflationx_viewpump_Interceptor_Chain_Handler ()
		{
			if (cb_intercept_Lio_github_inflationx_viewpump_Interceptor_Chain_ == null)
				cb_intercept_Lio_github_inflationx_viewpump_Interceptor_Chain_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Intercept_Lio_github_inflationx_viewpump_Interceptor_Chain_);
			return cb_intercept_Lio_github_inflationx_viewpump_Interceptor_Chain_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		static nint n_Intercept_Lio_github_inflationx_viewpump_Interceptor_Chain_ (nint jnienv, nint native__this, nint native_chain)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Phrase.Android.Sdk.Transformer.TranslationInterceptor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The chain arrives as a raw handle and is wrapped as the managed interceptor-chain
			// interface without taking over Java's reference.
			var chain = global::Java.Lang.Object.GetObject<global::IO.Github.Inflationx.Viewpump.IInterceptorChain> (native_chain, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Intercept (chain);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		[global::Android.Runtime.Register ("intercept", "(Lio/github/inflationx/viewpump/Interceptor$Chain;)Lio/github/inflationx/viewpump/InflateResult;", "GetIntercept_Lio_github_inflationx_viewpump_Interceptor_Chain_Handler")]
		public unsafe virtual global::IO.Github.Inflationx.Viewpump.InflateResult? Intercept (global::IO.Github.Inflationx.Viewpump.IInterceptorChain? chain)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The cast to Java.Lang.Object is needed to reach the handle; a chain that is not
				// a Java.Lang.Object makes this cast throw InvalidCastException.
				__args [0] = new global::Java.Interop.JniArgumentValue ((chain == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) chain).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("intercept.(Lio/github/inflationx/viewpump/Interceptor$Chain;)Lio/github/inflationx/viewpump/InflateResult;", this, __args);
				// TransferLocalRef lets the wrapper take over the returned local reference, so
				// nothing is released separately.
				return global::Java.Lang.Object.GetObject<global::IO.Github.Inflationx.Viewpump.InflateResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed chain reachable until the Java call returns, so its handle
				// stays valid for the whole call.
				global::System.GC.KeepAlive (chain);
			}
		}
	}
}

/// <summary>
/// Delegate shapes for calls that arrive from Java: the JNI environment, the Java this, then the
/// arguments as handles or a bool, returning a handle or nothing. Each handler casts its n_ method
/// to the matching shape before wrapping it.
/// </summary>
internal delegate void _JniMarshal_PPLLL_V (nint jnienv, nint klass, nint p0, nint p1, nint p2);
internal delegate void _JniMarshal_PPLL_V (nint jnienv, nint klass, nint p0, nint p1);
internal delegate nint _JniMarshal_PPL_L (nint jnienv, nint klass, nint p0);
internal delegate void _JniMarshal_PPZ_V (nint jnienv, nint klass, bool p0);
internal delegate void _JniMarshal_PP_V (nint jnienv, nint klass);


namespace Com.Phrase.Android.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.phrase.android.sdk']/interface[@name='TranslationsSyncCallback']"
	[global::Android.Runtime.Register ("com/phrase/android/sdk/TranslationsSyncCallback", "", "Com.Phrase.Android.Sdk.ITranslationsSyncCallbackInvoker")]
	public interface ITranslationsSyncCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// This method is abstract.
		// Metadata.xml XPath method reference: path="/api/package[@name='com.phrase.android.sdk']/interface[@name='TranslationsSyncCallback']/method[@name='onFailure' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		[global::Android.Runtime.Register ("onFailure", "()V", "GetOnFailureHandler:Com.Phrase.Android.Sdk.ITranslationsSyncCallbackInvoker, Phrase.Droid")]
		void OnFailure ();

		// This method is abstract.
		// Metadata.xml XPath method reference: path="/api/package[@name='com.phrase.android.sdk']/interface[@name='TranslationsSyncCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		[global::Android.Runtime.Register ("onSuccess", "(Z)V", "GetOnSuccess_ZHandler:Com.Phrase.Android.Sdk.ITranslationsSyncCallbackInvoker, Phrase.Droid")]
		void OnSuccess (bool p0);
	}

	/// <summary>
	/// Wraps a Java object that implements the interface, and holds the handlers that Java reaches
	/// when it calls onSuccess or onFailure on a managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/phrase/android/sdk/TranslationsSyncCallback", DoNotGenerateAcw=true)]
	internal partial class ITranslationsSyncCallbackInvoker : global::Java.Lang.Object, ITranslationsSyncCallback {
		/// <summary>
		/// Peer members for the Java callback interface; the invoker's calls to onSuccess and
		/// onFailure resolve through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_phrase_android_sdk_TranslationsSyncCallback =
			new global::Android.Runtime.XAPeerMembers ("com/phrase/android/sdk/TranslationsSyncCallback", typeof (ITranslationsSyncCallbackInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_phrase_android_sdk_TranslationsSyncCallback;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass => _members_com_phrase_android_sdk_TranslationsSyncCallback.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members_com_phrase_android_sdk_TranslationsSyncCallback.ManagedPeerType;

		/// <summary>
		/// Public so the runtime can wrap any Java object that implements the interface when it is
		/// handed to managed code.
		/// </summary>
		public ITranslationsSyncCallbackInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		static global::System.Delegate? cb_onFailure;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		static global::System.Delegate GetOnFailureHandler ()
		{
			if (cb_onFailure == null)
				cb_onFailure = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFailure);
			return cb_onFailure;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		static void n_OnFailure (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Phrase.Android.Sdk.ITranslationsSyncCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnFailure ();
		}

		/// <summary>
		/// Forwards to the Java object's onFailure; the call is abstract because the Java method is
		/// an interface method, and it takes no arguments.
		/// </summary>
		public unsafe void OnFailure ()
		{
			_members_com_phrase_android_sdk_TranslationsSyncCallback.InstanceMethods.InvokeAbstractVoidMethod ("onFailure.()V", this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		static global::System.Delegate? cb_onSuccess_Z;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		static global::System.Delegate GetOnSuccess_ZHandler ()
		{
			if (cb_onSuccess_Z == null)
				cb_onSuccess_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnSuccess_Z);
			return cb_onSuccess_Z;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "Library wrapper trimming is not configurable; the delegate type is populated at runtime by the Android runtime.")]
		static void n_OnSuccess_Z (nint jnienv, nint native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Phrase.Android.Sdk.ITranslationsSyncCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess (p0);
		}

		/// <summary>
		/// Forwards OnSuccess to the Java object; the single flag is packed into one argument slot
		/// and no reference needs cleanup.
		/// </summary>
		public unsafe void OnSuccess (bool p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members_com_phrase_android_sdk_TranslationsSyncCallback.InstanceMethods.InvokeAbstractVoidMethod ("onSuccess.(Z)V", this, __args);
		}
	}
}

#pragma warning restore 1591
