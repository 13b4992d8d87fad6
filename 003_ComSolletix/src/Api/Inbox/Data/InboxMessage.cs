/*
 * Describes an inbox message held by a Java object as a read-only C# interface. Every getter is
 * bound by name and JNI signature to the matching Java method. The message's collections arrive as
 * dictionaries, and its state comes back as a separate nested Java type. IInboxListener passes
 * instances of this interface to its created, fetched and state-updated callbacks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Inbox.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.inbox.data']/interface[@name='InboxMessage']"
	[global::Android.Runtime.Register ("com/solletix/api/inbox/data/InboxMessage", "", "Com.Solletix.Api.Inbox.Data.IInboxMessageInvoker")]
	public partial interface IInboxMessage : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox.data']/interface[@name='InboxMessage']/method[@name='getBody' and count(parameter)=0]"
		string Body {
			// The Java getter takes no arguments and returns java.lang.String, per the signature
			// ()Ljava/lang/String;, and the binding exposes that result as a C# string.
			[Register ("getBody", "()Ljava/lang/String;", "GetGetBodyHandler:Com.Solletix.Api.Inbox.Data.IInboxMessageInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox.data']/interface[@name='InboxMessage']/method[@name='getCreatedTime' and count(parameter)=0]"
		string CreatedTime {
			// CreatedTime and ExpirationTime are typed as strings, not dates, so any parsing or
			// comparison of times is left to the caller.
			[Register ("getCreatedTime", "()Ljava/lang/String;", "GetGetCreatedTimeHandler:Com.Solletix.Api.Inbox.Data.IInboxMessageInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox.data']/interface[@name='InboxMessage']/method[@name='getData' and count(parameter)=0]"
		Java.Lang.Object Data {
			// getData is declared to return java.lang.Object, so Data is exposed as
			// Java.Lang.Object, and callers must cast or convert it to whatever concrete type the
			// message carries.
			[Register ("getData", "()Ljava/lang/Object;", "GetGetDataHandler:Com.Solletix.Api.Inbox.Data.IInboxMessageInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox.data']/interface[@name='InboxMessage']/method[@name='getExpirationTime' and count(parameter)=0]"
		string ExpirationTime {
			[Register ("getExpirationTime", "()Ljava/lang/String;", "GetGetExpirationTimeHandler:Com.Solletix.Api.Inbox.Data.IInboxMessageInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox.data']/interface[@name='InboxMessage']/method[@name='getExternalID' and count(parameter)=0]"
		string ExternalID {
			[Register ("getExternalID", "()Ljava/lang/String;", "GetGetExternalIDHandler:Com.Solletix.Api.Inbox.Data.IInboxMessageInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox.data']/interface[@name='InboxMessage']/method[@name='getExtras' and count(parameter)=0]"
		global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Extras {
			// Extras and MetaData share the Java signature ()Ljava/util/Map;. Extras is bound as a
			// generic dictionary from string to Java.Lang.Object, while MetaData is a non-generic
			// IDictionary whose keys and values come back untyped.
			[Register ("getExtras", "()Ljava/util/Map;", "GetGetExtrasHandler:Com.Solletix.Api.Inbox.Data.IInboxMessageInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox.data']/interface[@name='InboxMessage']/method[@name='getID' and count(parameter)=0]"
		string ID {
			[Register ("getID", "()Ljava/lang/String;", "GetGetIDHandler:Com.Solletix.Api.Inbox.Data.IInboxMessageInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox.data']/interface[@name='InboxMessage']/method[@name='getImageURL' and count(parameter)=0]"
		string ImageURL {
			[Register ("getImageURL", "()Ljava/lang/String;", "GetGetImageURLHandler:Com.Solletix.Api.Inbox.Data.IInboxMessageInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox.data']/interface[@name='InboxMessage']/method[@name='getMetaData' and count(parameter)=0]"
		global::System.Collections.IDictionary MetaData {
			// Because this dictionary is non-generic, callers must cast each key and value
			// themselves, since the JNI signature gives no element types.
			[Register ("getMetaData", "()Ljava/util/Map;", "GetGetMetaDataHandler:Com.Solletix.Api.Inbox.Data.IInboxMessageInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox.data']/interface[@name='InboxMessage']/method[@name='getState' and count(parameter)=0]"
		Com.Solletix.Api.Inbox.Data.InboxMessageSTATE_TYPES State {
			// The return signature names InboxMessage$STATE_TYPES, a type nested inside the Java
			// InboxMessage, and the C# binding joins the two into the single name
			// InboxMessageSTATE_TYPES.
			[Register ("getState", "()Lcom/solletix/api/inbox/data/InboxMessage$STATE_TYPES;", "GetGetStateHandler:Com.Solletix.Api.Inbox.Data.IInboxMessageInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox.data']/interface[@name='InboxMessage']/method[@name='getSubject' and count(parameter)=0]"
		string Subject {
			[Register ("getSubject", "()Ljava/lang/String;", "GetGetSubjectHandler:Com.Solletix.Api.Inbox.Data.IInboxMessageInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox.data']/interface[@name='InboxMessage']/method[@name='getType' and count(parameter)=0]"
		string Type {
			// Type is a plain string and is kept apart from State, which has its own nested type.
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Com.Solletix.Api.Inbox.Data.IInboxMessageInvoker, SolleTix.SDK.Android.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.inbox.data']/interface[@name='InboxMessage']/method[@name='stateToString' and count(parameter)=0]"
		[Register ("stateToString", "()Ljava/lang/String;", "GetStateToStringHandler:Com.Solletix.Api.Inbox.Data.IInboxMessageInvoker, SolleTix.SDK.Android.Bindings")]
		string StateToString ();

	}
}
