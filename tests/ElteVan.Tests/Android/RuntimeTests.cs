/*
 * Tests the Android binding layer against Java classes played in managed code. The constructor
 * registers this assembly with JavaVm, so the nested JavaClass types act as the Java side that the
 * bindings call. Each test goes through a binding (AuthorizationService, AppAuthConfiguration,
 * VersionRange) or calls JavaVm.Call directly. The tests check that calls reach Java methods by
 * name and JNI signature, that results come back as managed peers or interface invokers, and that
 * a call to an undefined Java method fails as JNI does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;
using Com.Solletix.Webauth.Core.Appauth;
using Com.Solletix.Webauth.Core.Appauth.Browser;
using Xunit;

namespace ElteVan.Tests.Android
{
	public class RuntimeTests
	{
		const string TokenCallbackSig = "(Lcom/solletix/webauth/core/appauth/TokenResponse;Lcom/solletix/webauth/core/appauth/AuthorizationException;)V";

		/// <summary>
		/// xUnit builds a new instance for each test, so this registration runs before every test
		/// body.
		/// </summary>
		public RuntimeTests()
		{
			JavaVm.Register(typeof(RuntimeTests).Assembly);
		}

		/// <summary>
		/// The two calls differ only in their JNI signatures, and each reaches the
		/// JavaAuthorizationService overload with the matching JavaMethod signature, which calls
		/// TokenCallback back. The first call reports only an error and the second only a token, so
		/// the lists pair up by call order: errors are invalid_grant then null, and tokens are null
		/// then abc.
		/// </summary>
		[Fact]
		public void OverloadsResolveBySignatureAndCallBackTheManagedPeer()
		{
			var service = new AuthorizationService(Application.Context);
			var callback = new TokenCallback();

			service.PerformTokenRequest(null, callback);
			service.PerformTokenRequest(null, null, callback);

			Assert.Equal(new[] { "invalid_grant", null }, callback.Errors);
			Assert.Equal(new[] { null, "abc" }, callback.Tokens);
		}

		/// <summary>
		/// GetBrowserMatcher returns a test/PackageMatcher object, for which the bindings have no
		/// managed class, so it comes back wrapped by its BrowserMatcher interface's invoker.
		/// Matches then runs the Java-side comparison of package names against com.android.chrome.
		/// </summary>
		[Fact]
		public void InterfaceReturnedFromJavaIsWrappedByItsInvoker()
		{
			IBrowserMatcher matcher = AppAuthConfiguration.Default.BrowserMatcher;

			Assert.Equal("IBrowserMatcherInvoker", matcher.GetType().Name);
			Assert.True(matcher.Matches(Descriptor("com.android.chrome")));
			Assert.False(matcher.Matches(Descriptor("org.mozilla.firefox")));
		}

		/// <summary>
		/// JavaAuthorizationService declares no dispose()V, and atLeast is expected to be missing
		/// too, so each call is expected to fail with a NoSuchMethodError that names the Java class
		/// and method.
		/// </summary>
		[Fact]
		public void MissingJavaMethodRaisesJavaError()
		{
			var e = Assert.Throws<Java.Lang.NoSuchMethodError>(() => VersionRange.AtLeast("53"));
			Assert.Contains("com.solletix.webauth.core.appauth.browser.VersionRange.atLeast", e.Message);

			var service = new AuthorizationService(Application.Context);
			e = Assert.Throws<Java.Lang.NoSuchMethodError>(() => service.Dispose());
			Assert.Contains("AuthorizationService.dispose()V", e.Message);
		}

		/// <summary>
		/// The call goes straight to the managed peer's handle and is matched by the name and
		/// signature in the Register attribute on INamesListener.OnNames. The Java List and int
		/// arrive as the IList and int parameters.
		/// </summary>
		[Fact]
		public void PeerWithoutInvokerIsCalledThroughItsRegisteredMember()
		{
			var listener = new NamesListener();

			JavaVm.Call(listener.Handle, "onNames", "(Ljava/util/List;I)V", new List<string> { "a", "b" }, 2);

			Assert.Equal(new[] { "a", "b" }, listener.Names);
			Assert.Equal(2, listener.Count);
		}

		/// <summary>
		/// Wraps a Java-side JavaBrowserDescriptor as the BrowserDescriptor binding. DoNotTransfer
		/// leaves ownership of the handle with the caller instead of giving it to the wrapper.
		/// JavaPackageMatcher.Matches receives the descriptor back on the Java side and reads its
		/// PackageName.
		/// </summary>
		static BrowserDescriptor Descriptor(string packageName)
		{
			return Java.Lang.Object.GetObject<BrowserDescriptor>(JavaVm.ToHandle(new JavaBrowserDescriptor { PackageName = packageName }), JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Records both arguments of every callback, with null for the missing side, so Tokens and
		/// Errors stay aligned by index with the calls made.
		/// </summary>
		class TokenCallback : Java.Lang.Object, AuthorizationService.ITokenResponseCallback
		{
			public List<string> Tokens = new List<string>();
			public List<string> Errors = new List<string>();

			public void OnTokenRequestCompleted(TokenResponse p0, AuthorizationException p1)
			{
				Tokens.Add(p0?.AccessToken);
				Errors.Add(p1?.Message);
			}
		}

		/// <summary>
		/// Gives the Java interface name and, on OnNames, the JNI method name and signature that a
		/// call on the peer's handle is matched against.
		/// </summary>
		[Register("test/NamesListener", "", "ElteVan.Tests.Android.RuntimeTests/INamesListenerInvoker")]
		public interface INamesListener : IJavaObject
		{
			[Register("onNames", "(Ljava/util/List;I)V", "GetOnNames_Ljava_util_List_IHandler:ElteVan.Tests.Android.RuntimeTests/INamesListenerInvoker, ElteVan.Tests")]
			void OnNames(IList<string> names, int count);
		}

		class NamesListener : Java.Lang.Object, INamesListener
		{
			public IList<string> Names;
			public int Count;

			public void OnNames(IList<string> names, int count)
			{
				Names = names;
				Count = count;
			}
		}

		/// <summary>
		/// Plays the Java AuthorizationService. Both performTokenRequest methods share one name, so
		/// only their JavaMethod signatures tell them apart. Each answers at once by calling the
		/// callback handle, with one of its two arguments null.
		/// </summary>
		[JavaClass("com/solletix/webauth/core/appauth/AuthorizationService")]
		class JavaAuthorizationService
		{
			/// <summary>
			/// The name &lt;init&gt; is how JNI names a constructor, so the binding's new
			/// AuthorizationService(context) lands here. The context is not kept.
			/// </summary>
			[JavaMethod("<init>", "(Landroid/content/Context;)V")]
			public JavaAuthorizationService(IntPtr context)
			{
			}

			[JavaMethod("performTokenRequest", "(Lcom/solletix/webauth/core/appauth/TokenRequest;Lcom/solletix/webauth/core/appauth/AuthorizationService$TokenResponseCallback;)V")]
			public void PerformTokenRequest(IntPtr request, IntPtr callback)
			{
				JavaVm.Call(callback, "onTokenRequestCompleted", TokenCallbackSig, null, new JavaAuthorizationException("invalid_grant"));
			}

			[JavaMethod("performTokenRequest", "(Lcom/solletix/webauth/core/appauth/TokenRequest;Lcom/solletix/webauth/core/appauth/ClientAuthentication;Lcom/solletix/webauth/core/appauth/AuthorizationService$TokenResponseCallback;)V")]
			public void PerformTokenRequest(IntPtr request, IntPtr clientAuthentication, IntPtr callback)
			{
				JavaVm.Call(callback, "onTokenRequestCompleted", TokenCallbackSig, new JavaTokenResponse { AccessToken = "abc" }, null);
			}
		}

		[JavaClass("com/solletix/webauth/core/appauth/TokenResponse")]
		class JavaTokenResponse
		{
			[JavaField("accessToken")]
			public string AccessToken;
		}

		/// <summary>
		/// Super makes the Java type an Exception subclass, so the managed callback receives an
		/// AuthorizationException whose Message is the text given here.
		/// </summary>
		[JavaClass("com/solletix/webauth/core/appauth/AuthorizationException", Super = "java/lang/Exception")]
		class JavaAuthorizationException : Exception
		{
			public JavaAuthorizationException(string message) : base(message)
			{
			}
		}

		[JavaClass("com/solletix/webauth/core/appauth/AppAuthConfiguration")]
		class JavaAppAuthConfiguration
		{
			/// <summary>
			/// The binding's AppAuthConfiguration.Default reads this object through the DEFAULT
			/// field name.
			/// </summary>
			[JavaField("DEFAULT")]
			public static readonly JavaAppAuthConfiguration Default = new JavaAppAuthConfiguration();

			[JavaMethod("getBrowserMatcher", "()Lcom/solletix/webauth/core/appauth/browser/BrowserMatcher;")]
			public JavaPackageMatcher GetBrowserMatcher()
			{
				return new JavaPackageMatcher { PackageName = "com.android.chrome" };
			}
		}

		/// <summary>
		/// Named under test/, so the matcher test expects it to come back wrapped by its
		/// interface's invoker rather than as a peer of its own class.
		/// </summary>
		[JavaClass("test/PackageMatcher", Interfaces = new[] { "com/solletix/webauth/core/appauth/browser/BrowserMatcher" })]
		class JavaPackageMatcher
		{
			public string PackageName;

			[JavaMethod("matches", "(Lcom/solletix/webauth/core/appauth/browser/BrowserDescriptor;)Z")]
			public bool Matches(JavaBrowserDescriptor descriptor)
			{
				return descriptor.PackageName == PackageName;
			}
		}

		/// <summary>
		/// Only Descriptor creates these, and only JavaPackageMatcher.Matches reads PackageName, so
		/// the field needs no JavaField mapping.
		/// </summary>
		[JavaClass("com/solletix/webauth/core/appauth/browser/BrowserDescriptor")]
		class JavaBrowserDescriptor
		{
			public string PackageName;
		}
	}
}
