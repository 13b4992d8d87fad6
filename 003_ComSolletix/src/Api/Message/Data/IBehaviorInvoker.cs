/*
 * Presents a Java behavior object to C# as six read-only properties: three strings, two ints and a
 * double. Each property's getter has its own Register attribute, which names the Java method, its
 * JNI signature and a handler on IBehaviorInvoker in the SolleTix.SDK.Android.Bindings assembly.
 * The interface-level attribute ties the whole type to com/solletix/api/message/data/Behavior, so
 * reading a property calls the matching Java getter on the wrapped object.
 */
using System;
using Android.Runtime;

namespace Com.Solletix.Api.Message.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.message.data']/interface[@name='Behavior']"
	[Register ("com/solletix/api/message/data/Behavior", "", "Com.Solletix.Api.Message.Data.IBehaviorInvoker")]
	public partial interface IBehavior : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.data']/interface[@name='Behavior']/method[@name='getBehaviorID' and count(parameter)=0]"
		string BehaviorID {
			// The signature ()Ljava/lang/String; means no arguments and a java.lang.String result,
			// which reaches C# as string. The name and the signature must match the Java method
			// exactly, because JNI finds methods by both; a mismatch fails at run time, not at
			// build time.
			[Register ("getBehaviorID", "()Ljava/lang/String;", "GetGetBehaviorIDHandler:Com.Solletix.Api.Message.Data.IBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.data']/interface[@name='Behavior']/method[@name='getBehaviorName' and count(parameter)=0]"
		string BehaviorName {
			[Register ("getBehaviorName", "()Ljava/lang/String;", "GetGetBehaviorNameHandler:Com.Solletix.Api.Message.Data.IBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.data']/interface[@name='Behavior']/method[@name='getEventName' and count(parameter)=0]"
		string EventName {
			[Register ("getEventName", "()Ljava/lang/String;", "GetGetEventNameHandler:Com.Solletix.Api.Message.Data.IBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.data']/interface[@name='Behavior']/method[@name='getGoalCount' and count(parameter)=0]"
		int GoalCount {
			[Register ("getGoalCount", "()I", "GetGetGoalCountHandler:Com.Solletix.Api.Message.Data.IBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.data']/interface[@name='Behavior']/method[@name='getProgressCount' and count(parameter)=0]"
		int ProgressCount {
			// ProgressCount and GoalCount are two separate Java calls, so two reads can reflect
			// different moments if the Java object changes in between.
			[Register ("getProgressCount", "()I", "GetGetProgressCountHandler:Com.Solletix.Api.Message.Data.IBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.message.data']/interface[@name='Behavior']/method[@name='getProgressPercentage' and count(parameter)=0]"
		double ProgressPercentage {
			// ()D is a Java double, the same 64-bit IEEE 754 type as C# double, so the value
			// arrives unchanged and no scaling is applied here.
			[Register ("getProgressPercentage", "()D", "GetGetProgressPercentageHandler:Com.Solletix.Api.Message.Data.IBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

	}
}
