// Stand-in for the host: .NET for Android's runtime (Android.Runtime, Java.Lang.Object, Java.Interop,
// Android.Content.Context) and the Java VM behind it, with only the members that the binding calls.
// Java objects are C# objects (the classes in Java.cs), Java strings are System.String, and every
// Java reference handed to C# is a handle into the table of Jvm.
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>The Java VM: its references, the C# peers of its objects, and the Java-side call.</summary>
	public static class Jvm {
		static readonly Dictionary<nint, object> locals = [], globals = [];
		static readonly ConditionalWeakTable<object, Java.Lang.Object> peers = [];
		static nint last;

		/// <summary>Local references not yet deleted: a binding that leaks one leaves this higher.</summary>
		public static int LiveLocalReferences => locals.Count;

		public static nint NewLocalRef (object? value) => value == null ? 0 : Add (locals, value);

		static nint Add (Dictionary<nint, object> table, object value)
		{
			table [++last] = value;
			return last;
		}

		public static object? Deref (nint handle) =>
			handle == 0 ? null : locals.TryGetValue (handle, out var value) || globals.TryGetValue (handle, out value) ? value : throw new ArgumentException ($"no live reference {handle}");

		public static void DeleteLocalRef (nint handle)
		{
			if (handle != 0 && !locals.Remove (handle))
				throw new ArgumentException ($"no live local reference {handle}");
		}

		/// <summary>Reads a reference; with TransferLocalRef the reader owns it, and deletes it.</summary>
		internal static object? Take (nint handle, JniHandleOwnership transfer = JniHandleOwnership.TransferLocalRef)
		{
			var value = Deref (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			return value;
		}

		/// <summary>Binds a C# peer to the Java object behind handle; the peer keeps a global reference.</summary>
		internal static nint Bind (Java.Lang.Object peer, nint handle, JniHandleOwnership transfer)
		{
			var value = Take (handle, transfer)!;
			peers.TryAdd (value, peer);
			return NewGlobalRef (value);
		}

		internal static nint NewGlobalRef (object value) => Add (globals, value);

		internal static void Unbind (nint handle)
		{
			peers.Remove (globals [handle]);
			globals.Remove (handle);
		}

		internal static Java.Lang.Object? Peer (object value) => peers.TryGetValue (value, out var peer) ? peer : null;

		internal static Type Class (string jniName) => typeof (Jvm).Assembly.GetType (jniName.Replace ('/', '.').Replace ('$', '+'), true)!;

		internal static unsafe object?[] Args (string signature, JniArgumentValue* args)
		{
			var values = new List<object?> ();
			for (int i = 1; signature [i] != ')'; i++) {
				values.Add (signature [i] switch {
					'Z' => args [values.Count].z,
					'L' => Deref (args [values.Count].l),
					_ => throw new NotSupportedException (signature),
				});
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
			}
			return [.. values];
		}

		/// <summary>Runs the Java method itself on a Java object.</summary>
		internal static object? Run (object self, string name, object?[] args) =>
			self.GetType ().GetMethods ().Single (m => m.Name == name && m.GetParameters ().Length == args.Length).Invoke (self, BindingFlags.DoNotWrapExceptions, null, args, null);

		/// <summary>
		/// Java code calling a method: where the object's C# peer is not a bound type and overrides or
		/// implements the method, the handler that its Register connector names is called with handles;
		/// otherwise the Java method itself runs.
		/// </summary>
		public static object? Call (object self, string name, string signature, params object?[] args)
		{
			var peer = Peer (self);
			if (peer == null || IsBound (peer.GetType ()) || Handler (peer.GetType (), name, signature) is not { } handler)
				return Run (self, name, args);
			var handles = args.Select (a => a is bool ? a : NewLocalRef (a)).Prepend (NewLocalRef (self)).Prepend ((nint) 0).ToArray ();
			try {
				return handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, handles, null) is nint result ? Take (result) : null;
			} finally {
				foreach (var handle in handles.Skip (1).OfType<nint> ())
					DeleteLocalRef (handle);
			}
		}

		static bool IsBound (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;

		static Delegate? Handler (Type type, string name, string signature)
		{
			var methods = type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Where (m => !IsBound (m.DeclaringType!))
				.Concat (type.GetInterfaces ().SelectMany (i => i.GetMethods ()));
			foreach (var method in methods) {
				var declared = method.GetBaseDefinition ();
				var register = declared.GetCustomAttribute<RegisterAttribute> ();
				if (register?.Name != name || register.Signature != signature)
					continue;
				var connector = register.Connector!.Split (':', 2);
				var owner = connector.Length > 1 ? Type.GetType (connector [1], true)! : declared.DeclaringType!;
				return (Delegate) owner.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!.Invoke (null, null)!;
			}
			return null;
		}
	}

	public interface IJavaPeerable {}

	public readonly record struct JniObjectReference (nint Handle);

	public sealed record JniType (JniObjectReference PeerReference);

	public readonly struct JniArgumentValue {
		internal readonly nint l;
		internal readonly bool z;

		public JniArgumentValue (nint value) => l = value;
		public JniArgumentValue (bool value) => z = value;
	}

	public class JniPeerMembers (string jniPeerTypeName, Type managedPeerType) {
		JniType? peerType;

		public Type ManagedPeerType => managedPeerType;
		public JniType JniPeerType => peerType ??= new (new (Jvm.NewGlobalRef (Jvm.Class (jniPeerTypeName))));
		public JniInstanceMethods InstanceMethods { get; } = new (jniPeerTypeName);
	}

	public sealed unsafe class JniInstanceMethods (string jniName) {
		/// <summary>Allocates the Java object; its constructor runs in FinishCreateInstance.</summary>
		public JniObjectReference StartCreateInstance (string signature, Type declaringType, JniArgumentValue* args) =>
			new (Jvm.NewLocalRef (RuntimeHelpers.GetUninitializedObject (Jvm.Class (jniName))));

		public void FinishCreateInstance (string signature, Java.Lang.Object self, JniArgumentValue* args)
		{
			var values = Jvm.Args (signature, args);
			Jvm.Class (jniName).GetConstructors ().Single (c => c.GetParameters ().Length == values.Length).Invoke (Jvm.Deref (self.Handle), values);
		}

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* args) =>
			new (Jvm.NewLocalRef (Invoke (encodedMember, self, args)));

		public void InvokeVirtualVoidMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* args) => Invoke (encodedMember, self, args);

		public void InvokeAbstractVoidMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* args) => Invoke (encodedMember, self, args);

		static object? Invoke (string encodedMember, Java.Lang.Object self, JniArgumentValue* args)
		{
			var dot = encodedMember.IndexOf ('.');
			return Jvm.Run (Jvm.Deref (self.Handle)!, encodedMember [..dot], Jvm.Args (encodedMember [(dot + 1)..], args));
		}
	}
}

namespace Android.Runtime {
	using Java.Interop;

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor, Inherited = false)]
	public sealed class RegisterAttribute (string name, string? signature = null, string? connector = null) : Attribute {
		public string Name => name;
		public string? Signature => signature;
		/// <summary>A method's handler ("GetXHandler" or "GetXHandler:Type, Assembly"), or an interface's invoker.</summary>
		public string? Connector => connector;
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership { DoNotTransfer, TransferLocalRef }

	public interface IJavaObject {
		nint Handle { get; }
	}

	public class XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : JniPeerMembers (jniPeerTypeName, managedPeerType);

	public static class JNIEnv {
		public static nint NewString (string? text) => Jvm.NewLocalRef (text);

		public static string? GetString (nint handle, JniHandleOwnership transfer) => (string?) Jvm.Take (handle, transfer);

		public static void DeleteLocalRef (nint handle) => Jvm.DeleteLocalRef (handle);

		public static nint ToLocalJniHandle (IJavaObject? value) => value == null ? 0 : Jvm.NewLocalRef (Jvm.Deref (value.Handle));
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate handler) => handler;
	}
}

namespace Java.Lang {
	using Android.Runtime;
	using Java.Interop;

	public class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		/// <summary>A plain Java object, for a C# class that implements a Java interface.</summary>
		public Object () => SetHandle (Jvm.NewLocalRef (new java.lang.Object ()), JniHandleOwnership.TransferLocalRef);

		public Object (nint javaReference, JniHandleOwnership transfer)
		{
			if (javaReference != 0)
				SetHandle (javaReference, transfer);
		}

		public nint Handle { get; private set; }
		public virtual JniPeerMembers JniPeerMembers => members;
		protected virtual nint ThresholdClass => members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => members.ManagedPeerType;

		protected void SetHandle (nint value, JniHandleOwnership transfer) => Handle = Jvm.Bind (this, value, transfer);

		public static T? GetObject<T> (nint jnienv, nint handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		/// <summary>The bound peer where there is one, else a new wrapper (for an interface, its invoker).</summary>
		public static T? GetObject<T> (nint handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == 0)
				return null;
			if (Jvm.Peer (Jvm.Deref (handle)!) is T peer) {
				Jvm.Take (handle, transfer);
				return peer;
			}
			var type = typeof (T).IsInterface ? typeof (T).Assembly.GetType (typeof (T).GetCustomAttribute<RegisterAttribute> ()!.Connector!, true)! : typeof (T);
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, [handle, transfer], null)!;
		}

		public void Dispose ()
		{
			if (Handle != 0)
				Jvm.Unbind (Handle);
			Handle = 0;
		}
	}
}

namespace Android.Content {
	public class Context : Java.Lang.Object {}
}
