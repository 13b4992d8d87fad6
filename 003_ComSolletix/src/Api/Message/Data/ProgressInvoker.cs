/*
 * Binds a Java progress object as three read-only properties: a list of IBehavior items, an opt-in
 * flag and a nested state value. Each getter is routed to its Java method through
 * IProgressInvoker.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Message.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.message.data']/interface[@name='Progress']"
	[Register ("com/solletix/api/message/data/Progress", "", "Com.Solletix.Api.Message.Data.IProgressInvoker")]
	public partial interface IProgress : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.data']/interface[@name='Progress']/method[@name='getBehaviors' and count(parameter)=0]"
		global::System.Collections.Generic.IList<global::Com.Solletix.Api.Message.Data.IBehavior> Behaviors {
			// The JNI signature returns a raw java.util.List with no element type. Typing the
			// items as IBehavior therefore rests on the binding's list marshalling, not on the
			// signature.
			[Register ("getBehaviors", "()Ljava/util/List;", "GetGetBehaviorsHandler:Com.Solletix.Api.Message.Data.IProgressInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.data']/interface[@name='Progress']/method[@name='isOptedIn' and count(parameter)=0]"
		bool IsOptedIn {
			// ()Z is a Java boolean. The registered name keeps the Java is-prefix, isOptedIn,
			// while the C# property is IsOptedIn.
			[Register ("isOptedIn", "()Z", "GetIsOptedInHandler:Com.Solletix.Api.Message.Data.IProgressInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.data']/interface[@name='Progress']/method[@name='getState' and count(parameter)=0]"
		global::Com.Solletix.Api.Message.Data.ProgressSTATE State {
			// The $ in Progress$STATE marks STATE as a type nested in the Java Progress type. The
			// binding exposes it under the flattened C# name ProgressSTATE.
			[Register ("getState", "()Lcom/solletix/api/message/data/Progress$STATE;", "GetGetStateHandler:Com.Solletix.Api.Message.Data.IProgressInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

	}
}
