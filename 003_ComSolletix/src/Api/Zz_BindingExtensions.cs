/*
 * Exposes Java interfaces from an Android library to C# so managed code can read achievement,
 * user, feed-message and behavior data and receive session and campaign callbacks. Each interface
 * and member carries a Register attribute that gives the Java name, its JNI signature and a
 * connector naming a handler getter on the matching invoker type. The Android runtime uses these
 * strings to route managed calls to the Java object and to route Java calls into managed listener
 * implementations. Data types are read from Java objects surfaced through invokers, while the two
 * listener interfaces are implemented in C# and handed to Java. Nothing here keeps state of its
 * own.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Square.OkHttp3;

namespace Com.Solletix.Api
{
    /// <summary>
    /// Binding of the Java type com/solletix/api/AchievementData. The third Register argument names
    /// the managed invoker type that wraps Java instances. That invoker's name and namespace must
    /// stay exactly as written, or Java objects cannot be surfaced as this interface.
    /// </summary>
    [Obsolete("This class is obsoleted in this android platform")]
    [Register("com/solletix/api/AchievementData", "", "Com.Solletix.Api.IAchievementDataInvoker")]
    public interface IAchievementData : IJavaObject, IDisposable
    {
        /// <summary>
        /// The JNI signature "()Ljava/lang/String;" means no arguments and a java.lang.String
        /// result, which surfaces as a C# string. The Java name and signature must match the Java
        /// method exactly, or the lookup fails when the getter is first used.
        /// </summary>
        string AchievementIconURL
        {
            // Every connector string has the form "HandlerMethod:InvokerType, AssemblyName". The
            // assembly name SolleTix.SDK.Android.Bindings is resolved at runtime by name, so
            // renaming the assembly breaks every connector in this file.
            [Register("getAchievementIconURL", "()Ljava/lang/String;", "GetGetAchievementIconURLHandler:Com.Solletix.Api.IAchievementDataInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// The Java getter getAchievementId appears as a read-only property with the "get" prefix
        /// dropped. The Register attribute sits on the get accessor, not on the property, because
        /// the accessor is what maps to the Java method.
        /// </summary>
        string AchievementId
        {
            [Register("getAchievementId", "()Ljava/lang/String;", "GetGetAchievementIdHandler:Com.Solletix.Api.IAchievementDataInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Action
        {
            [Register("getAction", "()Ljava/lang/String;", "GetGetActionHandler:Com.Solletix.Api.IAchievementDataInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// "()I" is a Java int, a 32-bit signed value with the same range as C# int, so no widening
        /// or narrowing happens on the way across.
        /// </summary>
        int Distance
        {
            [Register("getDistance", "()I", "GetGetDistanceHandler:Com.Solletix.Api.IAchievementDataInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string ImportId
        {
            [Register("getImportId", "()Ljava/lang/String;", "GetGetImportIdHandler:Com.Solletix.Api.IAchievementDataInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Instructions
        {
            [Register("getInstructions", "()Ljava/lang/String;", "GetGetInstructionsHandler:Com.Solletix.Api.IAchievementDataInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// "()Z" is a Java boolean. Java's "is" prefix is kept, so isCustom becomes IsCustom, not
        /// Custom.
        /// </summary>
        bool IsCustom
        {
            [Register("isCustom", "()Z", "GetIsCustomHandler:Com.Solletix.Api.IAchievementDataInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// The signature returns a String, so this value is text even though the neighbouring count
        /// members such as TimesEarned are typed int.
        /// </summary>
        string LimitTimes
        {
            [Register("getLimitTimes", "()Ljava/lang/String;", "GetGetLimitTimesHandler:Com.Solletix.Api.IAchievementDataInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Message
        {
            [Register("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:Com.Solletix.Api.IAchievementDataInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// MpointValue and PointValue are separate Java getters with separate connectors, so each
        /// reads its own value.
        /// </summary>
        int MpointValue
        {
            [Register("getMpointValue", "()I", "GetGetMpointValueHandler:Com.Solletix.Api.IAchievementDataInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Name
        {
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Solletix.Api.IAchievementDataInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int PointValue
        {
            [Register("getPointValue", "()I", "GetGetPointValueHandler:Com.Solletix.Api.IAchievementDataInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int TimesEarned
        {
            [Register("getTimesEarned", "()I", "GetGetTimesEarnedHandler:Com.Solletix.Api.IAchievementDataInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// UnclaimedCount is per achievement; IUser.UnclaimedAchievementCount is a separate getter
        /// on a different Java type.
        /// </summary>
        int UnclaimedCount
        {
            [Register("getUnclaimedCount", "()I", "GetGetUnclaimedCountHandler:Com.Solletix.Api.IAchievementDataInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// lastEarnedDate has no "get" prefix, so it binds as a method rather than a property. It
        /// returns a String, not a date type, and any parsing is left to the caller.
        /// </summary>
        [Register("lastEarnedDate", "()Ljava/lang/String;", "GetLastEarnedDateHandler:Com.Solletix.Api.IAchievementDataInvoker, SolleTix.SDK.Android.Bindings")]
        string LastEarnedDate();
    }

    /// <summary>
    /// Listener for session events that C# code implements and passes to Java. Because it extends
    /// IJavaObject, an implementation needs a Java peer, usually by deriving from Java.Lang.Object.
    /// The Obsolete attribute makes the compiler warn at each use of these types.
    /// </summary>
    [Obsolete("This class is obsoleted in this android platform")]
    [Register("com/solletix/api/SessionListener", "", "Com.Solletix.Api.ISessionListenerInvoker")]
    public interface ISessionListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// "(Lcom/solletix/api/SolleTix;I)V" takes the session object and an int code and returns
        /// void. In the connector the object parameter becomes "_Lcom_solletix_api_SolleTix_", with
        /// "/" and ";" each replaced by "_", and the trailing primitive "I" is appended as is,
        /// giving "...SolleTix_IHandler".
        /// </summary>
        [Register("onSessionFailed", "(Lcom/solletix/api/SolleTix;I)V", "GetOnSessionFailed_Lcom_solletix_api_SolleTix_IHandler:Com.Solletix.Api.ISessionListenerInvoker, SolleTix.SDK.Android.Bindings")]
        void OnSessionFailed(SolleTix session, int code);

        /// <summary>
        /// The "$" in SolleTix$State marks a Java nested type, which binds as SolleTix.State. The
        /// signature must keep the "$" form, or method lookup fails.
        /// </summary>
        [Register("onSessionStateChanged", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/SolleTix$State;)V", "GetOnSessionStateChanged_Lcom_solletix_api_SolleTix_Lcom_solletix_api_SolleTix_State_Handler:Com.Solletix.Api.ISessionListenerInvoker, SolleTix.SDK.Android.Bindings")]
        void OnSessionStateChanged(SolleTix session, SolleTix.State state);

        /// <summary>
        /// The achievement argument is typed by interface, so Java passes an AchievementData object
        /// that the runtime wraps through the invoker named on IAchievementData.
        /// </summary>
        [Register("onUnclaimedAchievement", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/AchievementData;)V", "GetOnUnclaimedAchievement_Lcom_solletix_api_SolleTix_Lcom_solletix_api_AchievementData_Handler:Com.Solletix.Api.ISessionListenerInvoker, SolleTix.SDK.Android.Bindings")]
        void OnUnclaimedAchievement(SolleTix session, IAchievementData achievement);

        /// <summary>
        /// Like the achievement callback, the user argument is interface-typed and reaches managed
        /// code wrapped by the invoker named on IUser.
        /// </summary>
        [Register("onUserUpdated", "(Lcom/solletix/api/SolleTix;Lcom/solletix/api/User;)V", "GetOnUserUpdated_Lcom_solletix_api_SolleTix_Lcom_solletix_api_User_Handler:Com.Solletix.Api.ISessionListenerInvoker, SolleTix.SDK.Android.Bindings")]
        void OnUserUpdated(SolleTix session, IUser user);
    }

    /// <summary>
    /// Binding of com/solletix/api/User, which holds balance, login/registration flags and opt-out
    /// state.
    /// </summary>
    [Obsolete("This class is obsoleted in this android platform")]
    [Register("com/solletix/api/User", "", "Com.Solletix.Api.IUserInvoker")]
    public interface IUser : IJavaObject, IDisposable
    {
        /// <summary>
        /// A JNI signature carries no generic element type; "()Ljava/util/List;" only says a
        /// java.util.List comes back. The IList&lt;IAchievementData&gt; type is declared here, so
        /// the elements are expected to be AchievementData objects.
        /// </summary>
        IList<IAchievementData> Achievements
        {
            [Register("getAchievements", "()Ljava/util/List;", "GetGetAchievementsHandler:Com.Solletix.Api.IUserInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// AchievementsList has the same signature as Achievements but calls a different Java
        /// method, getAchievementsList, through its own handler. The two properties are not aliases
        /// of each other.
        /// </summary>
        IList<IAchievementData> AchievementsList
        {
            [Register("getAchievementsList", "()Ljava/util/List;", "GetGetAchievementsListHandler:Com.Solletix.Api.IUserInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// IsLoggedIn, IsOptedOut and IsRegistered are separate Java boolean getters, each read on
        /// its own, so nothing here keeps them consistent with one another.
        /// </summary>
        bool IsLoggedIn
        {
            [Register("isLoggedIn", "()Z", "GetIsLoggedInHandler:Com.Solletix.Api.IUserInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        bool IsOptedOut
        {
            [Register("isOptedOut", "()Z", "GetIsOptedOutHandler:Com.Solletix.Api.IUserInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        bool IsRegistered
        {
            [Register("isRegistered", "()Z", "GetIsRegisteredHandler:Com.Solletix.Api.IUserInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Point totals are Java ints, so they cover the same 32-bit signed range as C# int.
        /// </summary>
        int PointBalance
        {
            [Register("getPointBalance", "()I", "GetGetPointBalanceHandler:Com.Solletix.Api.IUserInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int UnclaimedAchievementCount
        {
            [Register("getUnclaimedAchievementCount", "()I", "GetGetUnclaimedAchievementCountHandler:Com.Solletix.Api.IUserInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int UnclaimedAchievementValue
        {
            [Register("getUnclaimedAchievementValue", "()I", "GetGetUnclaimedAchievementValueHandler:Com.Solletix.Api.IUserInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// "(Ljava/lang/String;)Ljava/lang/Object;" takes one String and returns java.lang.Object,
        /// so callers get a Java.Lang.Object and must convert it to the type they expect. The
        /// connector suffix "_Ljava_lang_String_" comes from the parameter "Ljava/lang/String;"
        /// with "/" and ";" replaced by "_".
        /// </summary>
        [Register("getValueForKey", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetValueForKey_Ljava_lang_String_Handler:Com.Solletix.Api.IUserInvoker, SolleTix.SDK.Android.Bindings")]
        Java.Lang.Object GetValueForKey(string key);

        /// <summary>
        /// The opt-out flag is changed through this method and read back through IsOptedOut; the
        /// setter also needs an Android Context. In the connector the boolean parameter "Z" has no
        /// ";" to replace, so it joins the name as "_ZHandler".
        /// </summary>
        [Register("setOptedOut", "(Landroid/content/Context;Z)V", "GetSetOptedOut_Landroid_content_Context_ZHandler:Com.Solletix.Api.IUserInvoker, SolleTix.SDK.Android.Bindings")]
        void SetOptedOut(Android.Content.Context context, bool optedOut);

        /// <summary>
        /// toJSON has no "get" prefix, so it stays a method, and it returns the user as a JSON
        /// string.
        /// </summary>
        [Register("toJSON", "()Ljava/lang/String;", "GetToJSONHandler:Com.Solletix.Api.IUserInvoker, SolleTix.SDK.Android.Bindings")]
        string ToJSON();
    }

}

namespace Com.Solletix.Api.Campaign
{
    /// <summary>
    /// Besides its own two callbacks, the listener extends BaseManager.ICallbackFromManager, a
    /// nested interface, so an implementation can also be passed wherever that callback type is
    /// expected. Like the other listener, it needs a Java peer to be handed to Java.
    /// </summary>
    [Register("com/solletix/api/campaign/CampaignsListener", "", "Com.Solletix.Api.Campaign.ICampaignsListenerInvoker")]
    public interface ICampaignsListener : Com.Solletix.Core.Base.BaseManager.ICallbackFromManager, IJavaObject, IDisposable
    {
        /// <summary>
        /// A failed fetch reports through OnFailure with a SolleTixError, not through an exception
        /// on the calling thread.
        /// </summary>
        [Register("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Campaign.ICampaignsListenerInvoker, SolleTix.SDK.Android.Bindings")]
        void OnFailure(SolleTixError error);

        /// <summary>
        /// The Java side passes a raw java.util.List; the IList&lt;IFeedMessage&gt; parameter type
        /// comes from this declaration, so the list entries are expected to be FeedMessage objects.
        /// </summary>
        [Register("onFeedMessagesFetched", "(Ljava/util/List;)V", "GetOnFeedMessagesFetched_Ljava_util_List_Handler:Com.Solletix.Api.Campaign.ICampaignsListenerInvoker, SolleTix.SDK.Android.Bindings")]
        void OnFeedMessagesFetched(IList<Com.Solletix.Api.Campaign.Data.IFeedMessage> feedMessages);
    }
}

namespace Com.Solletix.Api.Campaign.Data
{
    /// <summary>
    /// Read-only view of one campaign feed message. Besides its getters it has three notify methods
    /// that report display and interaction events back to Java.
    /// </summary>
    [Register("com/solletix/api/campaign/data/FeedMessage", "", "Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker")]
    public interface IFeedMessage : IJavaObject, IDisposable
    {
        string Action
        {
            [Register("getAction", "()Ljava/lang/String;", "GetGetActionHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Action and Action1 call different Java getters, getAction and getAction1. Renaming
        /// either breaks the link to its Java method.
        /// </summary>
        string Action1
        {
            [Register("getAction1", "()Ljava/lang/String;", "GetGetAction1Handler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// The Java type FeedMessage$MessageActionType is an enum nested in FeedMessage. Its
        /// managed name joins the outer and inner names, giving FeedMessageMessageActionType, while
        /// the signature keeps the "$" form.
        /// </summary>
        FeedMessageMessageActionType ActionType
        {
            [Register("getActionType", "()Lcom/solletix/api/campaign/data/FeedMessage$MessageActionType;", "GetGetActionTypeHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string ActionURL
        {
            [Register("getActionURL", "()Ljava/lang/String;", "GetGetActionURLHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string CampaignID
        {
            [Register("getCampaignID", "()Ljava/lang/String;", "GetGetCampaignIDHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Description
        {
            [Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// StartTime and EndTime come back as Strings, not date types, so comparing or parsing them
        /// is up to the caller.
        /// </summary>
        string EndTime
        {
            [Register("getEndTime", "()Ljava/lang/String;", "GetGetEndTimeHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Header
        {
            [Register("getHeader", "()Ljava/lang/String;", "GetGetHeaderHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string ID
        {
            [Register("getID", "()Ljava/lang/String;", "GetGetIDHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Icon
        {
            [Register("getIcon", "()Ljava/lang/String;", "GetGetIconHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Icon and IconURL, like Image and ImageURL, are separate Java getters with separate
        /// handlers.
        /// </summary>
        string IconURL
        {
            [Register("getIconURL", "()Ljava/lang/String;", "GetGetIconURLHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Image
        {
            [Register("getImage", "()Ljava/lang/String;", "GetGetImageHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string ImageURL
        {
            [Register("getImageURL", "()Ljava/lang/String;", "GetGetImageURLHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string MessageID
        {
            [Register("getMessageID", "()Ljava/lang/String;", "GetGetMessageIDHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Name
        {
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Payloads returns the Android platform's org.json.JSONObject binding rather than a
        /// string, so fields are read through that type's own accessors.
        /// </summary>
        Org.Json.JSONObject Payloads
        {
            [Register("getPayloads", "()Lorg/json/JSONObject;", "GetGetPayloadsHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int Points
        {
            [Register("getPoints", "()I", "GetGetPointsHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// This progress type lives in the Message.Data namespace and is unrelated to the
        /// IProgressBehavior that IGoal.Progress returns, even though both Java getters are named
        /// getProgress.
        /// </summary>
        Com.Solletix.Api.Message.Data.IProgress Progress
        {
            [Register("getProgress", "()Lcom/solletix/api/message/data/Progress;", "GetGetProgressHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string StartTime
        {
            [Register("getStartTime", "()Ljava/lang/String;", "GetGetStartTimeHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string SubHeader
        {
            [Register("getSubHeader", "()Ljava/lang/String;", "GetGetSubHeaderHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Like the other List getters, the JNI signature has no element type; the
        /// IList&lt;string&gt; typing is declared here.
        /// </summary>
        IList<string> TrackingURLs
        {
            [Register("getTrackingURLs", "()Ljava/util/List;", "GetGetTrackingURLsHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Type
        {
            [Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string VideoURL
        {
            [Register("getVideoURL", "()Ljava/lang/String;", "GetGetVideoURLHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// NotifyPresented, NotifySeen and NotifyTapped each have the signature "()V": no arguments
        /// and no result. They only forward the event to the Java message object.
        /// </summary>
        [Register("notifyPresented", "()V", "GetNotifyPresentedHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
        void NotifyPresented();

        [Register("notifySeen", "()V", "GetNotifySeenHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
        void NotifySeen();

        [Register("notifyTapped", "()V", "GetNotifyTappedHandler:Com.Solletix.Api.Campaign.Data.IFeedMessageInvoker, SolleTix.SDK.Android.Bindings")]
        void NotifyTapped();
    }
}

namespace Com.Solletix.Api.Common.Data.Behavior
{
    /// <summary>
    /// Base behavior interface with a type tag and an extras map. ICompositeBehavior extends it
    /// directly, and ICountBehavior lists it beside IProgressBehavior.
    /// </summary>
    [Register("com/solletix/api/common/data/behavior/Behavior", "", "Com.Solletix.Api.Common.Data.Behavior.IBehaviorInvoker")]
    public interface IBehavior : IJavaObject, IDisposable
    {
        /// <summary>
        /// "()Ljava/util/Map;" carries no key or value types; IDictionary&lt;string,
        /// Java.Lang.Object&gt; is declared here, so values come back as Java objects that callers
        /// must convert.
        /// </summary>
        IDictionary<string, Java.Lang.Object> Extras
        {
            [Register("getExtras", "()Ljava/util/Map;", "GetGetExtrasHandler:Com.Solletix.Api.Common.Data.Behavior.IBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Behavior$BehaviorType follows the same naming rule as the feed message enum: outer plus
        /// inner name, giving BehaviorBehaviorType.
        /// </summary>
        BehaviorBehaviorType Type
        {
            [Register("getType", "()Lcom/solletix/api/common/data/behavior/Behavior$BehaviorType;", "GetGetTypeHandler:Com.Solletix.Api.Common.Data.Behavior.IBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }
    }

    /// <summary>
    /// Extends IBehavior, so Extras and Type come from there. It adds goal and group maps and
    /// repeat limits, and its connectors all point at ICompositeBehaviorInvoker.
    /// </summary>
    [Register("com/solletix/api/common/data/behavior/CompositeBehavior", "", "Com.Solletix.Api.Common.Data.Behavior.ICompositeBehaviorInvoker")]
    public interface ICompositeBehavior : IBehavior, IJavaObject, IDisposable
    {
        int Achieved
        {
            [Register("getAchieved", "()I", "GetGetAchievedHandler:Com.Solletix.Api.Common.Data.Behavior.ICompositeBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Goals and GetGoals bind two Java overloads of getGoals. The no-argument overload becomes
        /// a property; the overload taking a String stays a method, and its connector carries the
        /// "_Ljava_lang_String_" suffix that tells the two handlers apart.
        /// </summary>
        IDictionary<string, IGoal> Goals
        {
            [Register("getGoals", "()Ljava/util/Map;", "GetGetGoalsHandler:Com.Solletix.Api.Common.Data.Behavior.ICompositeBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Groups maps string keys to IGroup objects; as with the other maps, the key and value
        /// types are declared here, not carried by the JNI signature.
        /// </summary>
        IDictionary<string, IGroup> Groups
        {
            [Register("getGroups", "()Ljava/util/Map;", "GetGetGroupsHandler:Com.Solletix.Api.Common.Data.Behavior.ICompositeBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// MaxTimesRepeatable, MaxTimesRepeatablePerPeriod and Period are plain Java ints read as
        /// they are; the interface does not relate them to one another.
        /// </summary>
        int MaxTimesRepeatable
        {
            [Register("getMaxTimesRepeatable", "()I", "GetGetMaxTimesRepeatableHandler:Com.Solletix.Api.Common.Data.Behavior.ICompositeBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int MaxTimesRepeatablePerPeriod
        {
            [Register("getMaxTimesRepeatablePerPeriod", "()I", "GetGetMaxTimesRepeatablePerPeriodHandler:Com.Solletix.Api.Common.Data.Behavior.ICompositeBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int NumberGroups
        {
            [Register("getNumberGroups", "()I", "GetGetNumberGroupsHandler:Com.Solletix.Api.Common.Data.Behavior.ICompositeBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int Period
        {
            [Register("getPeriod", "()I", "GetGetPeriodHandler:Com.Solletix.Api.Common.Data.Behavior.ICompositeBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int Points
        {
            [Register("getPoints", "()I", "GetGetPointsHandler:Com.Solletix.Api.Common.Data.Behavior.ICompositeBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Takes one key and returns a map of goals, separate from the no-argument Goals property
        /// above.
        /// </summary>
        [Register("getGoals", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetGoals_Ljava_lang_String_Handler:Com.Solletix.Api.Common.Data.Behavior.ICompositeBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
        IDictionary<string, IGoal> GetGoals(string key);
    }

    /// <summary>
    /// Declares members with the same names as ICompositeBehavior, such as Achieved and Points, but
    /// each connector names ICountBehaviorInvoker. Same-named members therefore use separate
    /// handlers and read from different Java types.
    /// </summary>
    [Register("com/solletix/api/common/data/behavior/CountBehavior", "", "Com.Solletix.Api.Common.Data.Behavior.ICountBehaviorInvoker")]
    public interface ICountBehavior : IProgressBehavior, IBehavior, IJavaObject, IDisposable
    {
        int Achieved
        {
            [Register("getAchieved", "()I", "GetGetAchievedHandler:Com.Solletix.Api.Common.Data.Behavior.ICountBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// CurrentCount and TotalCount are separate Java getters, and no relation between them is
        /// enforced here.
        /// </summary>
        int CurrentCount
        {
            [Register("getCurrentCount", "()I", "GetGetCurrentCountHandler:Com.Solletix.Api.Common.Data.Behavior.ICountBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string EventName
        {
            [Register("getEventName", "()Ljava/lang/String;", "GetGetEventNameHandler:Com.Solletix.Api.Common.Data.Behavior.ICountBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int MaxTimesRepeatable
        {
            [Register("getMaxTimesRepeatable", "()I", "GetGetMaxTimesRepeatableHandler:Com.Solletix.Api.Common.Data.Behavior.ICountBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int MaxTimesRepeatablePerPeriod
        {
            [Register("getMaxTimesRepeatablePerPeriod", "()I", "GetGetMaxTimesRepeatablePerPeriodHandler:Com.Solletix.Api.Common.Data.Behavior.ICountBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int Period
        {
            [Register("getPeriod", "()I", "GetGetPeriodHandler:Com.Solletix.Api.Common.Data.Behavior.ICountBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int Points
        {
            [Register("getPoints", "()I", "GetGetPointsHandler:Com.Solletix.Api.Common.Data.Behavior.ICountBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int TotalCount
        {
            [Register("getTotalCount", "()I", "GetGetTotalCountHandler:Com.Solletix.Api.Common.Data.Behavior.ICountBehaviorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }
    }

    /// <summary>
    /// One goal of a composite behavior or group. It records its GroupID, completion and required
    /// flags, and its progress as a ProgressBehavior.
    /// </summary>
    [Register("com/solletix/api/common/data/behavior/Goal", "", "Com.Solletix.Api.Common.Data.Behavior.IGoalInvoker")]
    public interface IGoal : IJavaObject, IDisposable
    {
        IDictionary<string, Java.Lang.Object> Extras
        {
            [Register("getExtras", "()Ljava/util/Map;", "GetGetExtrasHandler:Com.Solletix.Api.Common.Data.Behavior.IGoalInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string GroupID
        {
            [Register("getGroupID", "()Ljava/lang/String;", "GetGetGroupIDHandler:Com.Solletix.Api.Common.Data.Behavior.IGoalInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// IsCompleted and IsRequired are each read from Java on their own; the interface derives
        /// neither from the progress data.
        /// </summary>
        bool IsCompleted
        {
            [Register("isCompleted", "()Z", "GetIsCompletedHandler:Com.Solletix.Api.Common.Data.Behavior.IGoalInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        bool IsRequired
        {
            [Register("isRequired", "()Z", "GetIsRequiredHandler:Com.Solletix.Api.Common.Data.Behavior.IGoalInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int Points
        {
            [Register("getPoints", "()I", "GetGetPointsHandler:Com.Solletix.Api.Common.Data.Behavior.IGoalInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// The signature returns ProgressBehavior from the behavior package, so a count behavior
        /// can come back here viewed through its IProgressBehavior side.
        /// </summary>
        IProgressBehavior Progress
        {
            [Register("getProgress", "()Lcom/solletix/api/common/data/behavior/ProgressBehavior;", "GetGetProgressHandler:Com.Solletix.Api.Common.Data.Behavior.IGoalInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Type
        {
            [Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Com.Solletix.Api.Common.Data.Behavior.IGoalInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }
    }

    /// <summary>
    /// A group of goals keyed by string, with its own counts and completion flag;
    /// ICompositeBehavior.Groups holds these by key.
    /// </summary>
    [Register("com/solletix/api/common/data/behavior/Group", "", "Com.Solletix.Api.Common.Data.Behavior.IGroupInvoker")]
    public interface IGroup : IJavaObject, IDisposable
    {
        int CurrentCount
        {
            [Register("getCurrentCount", "()I", "GetGetCurrentCountHandler:Com.Solletix.Api.Common.Data.Behavior.IGroupInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        IDictionary<string, Java.Lang.Object> Extras
        {
            [Register("getExtras", "()Ljava/util/Map;", "GetGetExtrasHandler:Com.Solletix.Api.Common.Data.Behavior.IGroupInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Group goals use the same string-to-IGoal map shape as ICompositeBehavior.Goals, but
        /// through IGroupInvoker's own handler.
        /// </summary>
        IDictionary<string, IGoal> Goals
        {
            [Register("getGoals", "()Ljava/util/Map;", "GetGetGoalsHandler:Com.Solletix.Api.Common.Data.Behavior.IGroupInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        bool IsCompleted
        {
            [Register("isCompleted", "()Z", "GetIsCompletedHandler:Com.Solletix.Api.Common.Data.Behavior.IGroupInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// NumberGoals is read from Java and not counted from the Goals map, so the two values are
        /// not tied together here.
        /// </summary>
        int NumberGoals
        {
            [Register("getNumberGoals", "()I", "GetGetNumberGoalsHandler:Com.Solletix.Api.Common.Data.Behavior.IGroupInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int TotalCount
        {
            [Register("getTotalCount", "()I", "GetGetTotalCountHandler:Com.Solletix.Api.Common.Data.Behavior.IGroupInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Type
        {
            [Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Com.Solletix.Api.Common.Data.Behavior.IGroupInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }
    }
}
