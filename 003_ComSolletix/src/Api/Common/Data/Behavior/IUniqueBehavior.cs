/*
 * Exposes the Java object registered as com/solletix/api/common/data/behavior/UniqueBehavior to C#
 * as read-only properties, and each property is bound to one Java getter by its Register
 * attribute. The interface also extends IProgressBehavior and IBehavior, so an instance can be
 * used wherever those types are expected. Through IJavaObject and IDisposable it is tied to a Java
 * peer that can be released with Dispose.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solletix.Api.Common.Data.Behavior
{
	[Register("com/solletix/api/common/data/behavior/UniqueBehavior", "", "Com.Solletix.Api.Common.Data.Behavior.IUniqueBehaviorInvoker")]
	public interface IUniqueBehavior : IProgressBehavior, IBehavior, IJavaObject, System.IDisposable
	{
		int Achieved
		{
			[Register("getAchieved", "()I", "GetGetAchievedHandler:Com.Solletix.Api.Common.Data.Behavior.IUniqueBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <summary>
		/// The JNI descriptor only says java/util/List, because descriptors carry no generic
		/// element type, so the string element type rests on this declaration alone.
		/// </summary>
		IList<string> CompletedUniques
		{
			[Register("getCompletedUniques", "()Ljava/util/List;", "GetGetCompletedUniquesHandler:Com.Solletix.Api.Common.Data.Behavior.IUniqueBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		int CurrentCount
		{
			[Register("getCurrentCount", "()I", "GetGetCurrentCountHandler:Com.Solletix.Api.Common.Data.Behavior.IUniqueBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		/// <summary>
		/// The Java getter returns Object, so callers must check or cast the value to the concrete
		/// type they expect.
		/// </summary>
		Java.Lang.Object Data
		{
			[Register("getData", "()Ljava/lang/Object;", "GetGetDataHandler:Com.Solletix.Api.Common.Data.Behavior.IUniqueBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		int MaxTimesRepeatable
		{
			[Register("getMaxTimesRepeatable", "()I", "GetGetMaxTimesRepeatableHandler:Com.Solletix.Api.Common.Data.Behavior.IUniqueBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		int Points
		{
			[Register("getPoints", "()I", "GetGetPointsHandler:Com.Solletix.Api.Common.Data.Behavior.IUniqueBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		int TotalCount
		{
			[Register("getTotalCount", "()I", "GetGetTotalCountHandler:Com.Solletix.Api.Common.Data.Behavior.IUniqueBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}
	}
}
