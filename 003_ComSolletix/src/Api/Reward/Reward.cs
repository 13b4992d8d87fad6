/*
 * Declares the managed views of the Java rewards types: a listener that receives results, plus the
 * offer, order, address, order-request and skill-challenge data those results carry. Java code
 * calls an IRewardsListener implementation with lists of offers or orders, a placed order, a skill
 * question, or an answered challenge, and uses OnFailure to hand over an error object. An order
 * request is assembled by chaining IAddressBuilder to produce an IAddress, passing it to
 * IOrderRequestBuilder.Address, and finishing with Build. Every property read or call goes through
 * the Java method named in its Register attribute. Java int maps to a 32-bit C# int and Java
 * boolean to bool.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Com.Solletix.Core.Base;
using Java.Lang;
using Java.Interop;
using Com.Solletix.Api;

namespace Com.Solletix.Api.Reward
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.reward']/interface[@name='RewardsListener']"
    [global::Android.Runtime.Register("com/solletix/api/reward/RewardsListener", "", "Com.Solletix.Api.Reward.IRewardsListenerInvoker")]
    public interface IRewardsListener : global::Com.Solletix.Core.Base.BaseManager.ICallbackFromManager
    {
        /// <summary>
        /// The V in the signature marks a Java void method. IRewardsListener is implemented in C#,
        /// and the named handler on the Invoker type is what lets a Java caller reach this managed
        /// method, so its name has to stay in step with that type.
        /// </summary>
        [global::Android.Runtime.Register("onFailure", "(Lcom/solletix/api/SolleTixError;)V", "GetOnFailure_Lcom_solletix_api_SolleTixError_Handler:Com.Solletix.Api.Reward.IRewardsListenerInvoker, SolleTix.SDK.Android.Bindings")]
        void OnFailure(global::Com.Solletix.Api.SolleTixError p0);

        /// <summary>
        /// Receives the fetched offers as an IList of IOffer wrappers over the java.util.List named
        /// in the signature.
        /// </summary>
        [global::Android.Runtime.Register("onOffersFetched", "(Ljava/util/List;)V", "GetOnOffersFetched_Ljava_util_List_Handler:Com.Solletix.Api.Reward.IRewardsListenerInvoker, SolleTix.SDK.Android.Bindings")]
        void OnOffersFetched(global::System.Collections.Generic.IList<global::Com.Solletix.Api.Reward.Data.Offer.IOffer> p0);

        /// <summary>
        /// Receives a single IOrder rather than a list, matching its one-argument Order signature.
        /// That one object exposes the order's status, points, user and shipping address.
        /// </summary>
        [global::Android.Runtime.Register("onOrderPlaced", "(Lcom/solletix/api/reward/data/order/Order;)V", "GetOnOrderPlaced_Lcom_solletix_api_reward_data_order_Order_Handler:Com.Solletix.Api.Reward.IRewardsListenerInvoker, SolleTix.SDK.Android.Bindings")]
        void OnOrderPlaced(global::Com.Solletix.Api.Reward.Data.Order.IOrder p0);

        /// <summary>
        /// Same list shape as OnOffersFetched, but with IOrder elements. Handlers for the two
        /// callbacks receive different element types even though both arrive as java.util.List.
        /// </summary>
        [global::Android.Runtime.Register("onOrdersFetched", "(Ljava/util/List;)V", "GetOnOrdersFetched_Ljava_util_List_Handler:Com.Solletix.Api.Reward.IRewardsListenerInvoker, SolleTix.SDK.Android.Bindings")]
        void OnOrdersFetched(global::System.Collections.Generic.IList<global::Com.Solletix.Api.Reward.Data.Order.IOrder> p0);

        /// <summary>
        /// Receives an ISkillChallenge, which holds the ISkillQuestion through its Question
        /// property. The answered callback therefore carries the question along with the challenge
        /// ID and status string.
        /// </summary>
        [global::Android.Runtime.Register("onSkillQuestionAnswered", "(Lcom/solletix/api/reward/data/skill/SkillChallenge;)V", "GetOnSkillQuestionAnswered_Lcom_solletix_api_reward_data_skill_SkillChallenge_Handler:Com.Solletix.Api.Reward.IRewardsListenerInvoker, SolleTix.SDK.Android.Bindings")]
        void OnSkillQuestionAnswered(global::Com.Solletix.Api.Reward.Data.Skill.ISkillChallenge p0);

        /// <summary>
        /// Receives only the ISkillQuestion, meaning its ID and text. The challenge wrapper, with
        /// its status, arrives through OnSkillQuestionAnswered instead.
        /// </summary>
        [global::Android.Runtime.Register("onSkillQuestionFetched", "(Lcom/solletix/api/reward/data/skill/SkillQuestion;)V", "GetOnSkillQuestionFetched_Lcom_solletix_api_reward_data_skill_SkillQuestion_Handler:Com.Solletix.Api.Reward.IRewardsListenerInvoker, SolleTix.SDK.Android.Bindings")]
        void OnSkillQuestionFetched(global::Com.Solletix.Api.Reward.Data.Skill.ISkillQuestion p0);

    }
}

namespace Com.Solletix.Api.Reward.Data.Offer
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.reward.data.offer']/interface[@name='Offer']"
    [global::Android.Runtime.Register("com/solletix/api/reward/data/offer/Offer", "", "Com.Solletix.Api.Reward.Data.Offer.IOfferInvoker")]
    public interface IOffer : IJavaObject, IDisposable
    {

        /// <summary>
        /// The Java Map is exposed as a string-keyed dictionary of Java.Lang.Object values, so
        /// callers must cast or convert each value themselves. The keys are whatever the Java
        /// object holds.
        /// </summary>
        IDictionary<string, Java.Lang.Object> Data {
            [global::Android.Runtime.Register("getData", "()Ljava/util/Map;", "GetGetDataHandler:Com.Solletix.Api.Reward.Data.Offer.IOfferInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Description, Name, Terms and the other text getters share the ()Ljava/lang/String;
        /// signature and return plain C# strings.
        /// </summary>
        string Description {
            [global::Android.Runtime.Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Solletix.Api.Reward.Data.Offer.IOfferInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string EndTime {
            [global::Android.Runtime.Register("getEndTime", "()Ljava/lang/String;", "GetGetEndTimeHandler:Com.Solletix.Api.Reward.Data.Offer.IOfferInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// ID is a plain string. This interface imposes no format or uniqueness on it.
        /// </summary>
        string ID {
            [global::Android.Runtime.Register("getID", "()Ljava/lang/String;", "GetGetIDHandler:Com.Solletix.Api.Reward.Data.Offer.IOfferInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Java boolean getters use the is prefix, so this property binds to isFeatured rather than
        /// getFeatured, and the ()Z signature returns a Java boolean.
        /// </summary>
        bool IsFeatured {
            [global::Android.Runtime.Register("isFeatured", "()Z", "GetIsFeaturedHandler:Com.Solletix.Api.Reward.Data.Offer.IOfferInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Another ()Z getter, bound to isSkillChallengeRequired. Its value comes from the Java
        /// object, and nothing in this interface sets it.
        /// </summary>
        bool IsSkillChallengeRequired {
            [global::Android.Runtime.Register("isSkillChallengeRequired", "()Z", "GetIsSkillChallengeRequiredHandler:Com.Solletix.Api.Reward.Data.Offer.IOfferInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// The logo address comes back as a plain string. Nothing here parses or checks it as a
        /// URI.
        /// </summary>
        string LogoURL {
            [global::Android.Runtime.Register("getLogoURL", "()Ljava/lang/String;", "GetGetLogoURLHandler:Com.Solletix.Api.Reward.Data.Offer.IOfferInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Name {
            [global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Solletix.Api.Reward.Data.Offer.IOfferInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Options returns IOffer items, so an offer can contain further offers, each with its own
        /// Options. A recursive walk over them ends where a list is empty.
        /// </summary>
        IList<IOffer> Options {
            [global::Android.Runtime.Register("getOptions", "()Ljava/util/List;", "GetGetOptionsHandler:Com.Solletix.Api.Reward.Data.Offer.IOfferInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Points is a Java int (I) and so fits a signed 32-bit range. IOrder and ITransaction
        /// expose their own Points getters with the same type.
        /// </summary>
        int Points {
            [global::Android.Runtime.Register("getPoints", "()I", "GetGetPointsHandler:Com.Solletix.Api.Reward.Data.Offer.IOfferInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// StartTime and EndTime are strings, not date types. Any comparison or parsing happens in
        /// the caller, using whatever format the Java side produces.
        /// </summary>
        string StartTime {
            [global::Android.Runtime.Register("getStartTime", "()Ljava/lang/String;", "GetGetStartTimeHandler:Com.Solletix.Api.Reward.Data.Offer.IOfferInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// The type name OfferOfferStatus joins the outer Java class Offer with its nested class
        /// OfferStatus, written Offer$OfferStatus in the signature. The same rule yields
        /// OrderOrderStatus and the transaction wrapper types.
        /// </summary>
        OfferOfferStatus Status {
            [global::Android.Runtime.Register("getStatus", "()Lcom/solletix/api/reward/data/offer/Offer$OfferStatus;", "GetGetStatusHandler:Com.Solletix.Api.Reward.Data.Offer.IOfferInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Terms {
            [global::Android.Runtime.Register("getTerms", "()Ljava/lang/String;", "GetGetTermsHandler:Com.Solletix.Api.Reward.Data.Offer.IOfferInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Tier and Type are plain strings, unlike Status, which has its own wrapper type.
        /// </summary>
        string Tier {
            [global::Android.Runtime.Register("getTier", "()Ljava/lang/String;", "GetGetTierHandler:Com.Solletix.Api.Reward.Data.Offer.IOfferInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Type {
            [global::Android.Runtime.Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Com.Solletix.Api.Reward.Data.Offer.IOfferInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int Weight {
            [global::Android.Runtime.Register("getWeight", "()I", "GetGetWeightHandler:Com.Solletix.Api.Reward.Data.Offer.IOfferInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }
    }
}

namespace Com.Solletix.Api.Reward.Data.Order
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.reward.data.order']/interface[@name='Address.Builder']"
    [global::Android.Runtime.Register("com/solletix/api/reward/data/order/Address$Builder", "", "Com.Solletix.Api.Reward.Data.Order.IAddressBuilderInvoker")]
    public interface IAddressBuilder : IJavaObject, IDisposable
    {

        /// <summary>
        /// Each setter takes one String and returns the same Address$Builder, so the address fields
        /// can be set in a single chain that ends with Build.
        /// </summary>
        [global::Android.Runtime.Register("addressee", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/Address$Builder;", "GetAddressee_Ljava_lang_String_Handler:Com.Solletix.Api.Reward.Data.Order.IAddressBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IAddressBuilder Addressee(string p0);

        /// <summary>
        /// Build returns IAddress. That is the type IOrderRequestBuilder.Address accepts and
        /// IOrder.ShippingAddress returns.
        /// </summary>
        [global::Android.Runtime.Register("build", "()Lcom/solletix/api/reward/data/order/Address;", "GetBuildHandler:Com.Solletix.Api.Reward.Data.Order.IAddressBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IAddress Build();

        /// <summary>
        /// City and Country are plain string setters. No country or city format is checked in this
        /// interface.
        /// </summary>
        [global::Android.Runtime.Register("city", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/Address$Builder;", "GetCity_Ljava_lang_String_Handler:Com.Solletix.Api.Reward.Data.Order.IAddressBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IAddressBuilder City(string p0);

        [global::Android.Runtime.Register("country", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/Address$Builder;", "GetCountry_Ljava_lang_String_Handler:Com.Solletix.Api.Reward.Data.Order.IAddressBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IAddressBuilder Country(string p0);

        /// <summary>
        /// The Java method names postal_code and state_province contain underscores, so the C#
        /// names keep them. The C# name could change, but the first Register string must remain the
        /// exact Java name.
        /// </summary>
        [global::Android.Runtime.Register("postal_code", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/Address$Builder;", "GetPostal_code_Ljava_lang_String_Handler:Com.Solletix.Api.Reward.Data.Order.IAddressBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IAddressBuilder Postal_code(string p0);

        [global::Android.Runtime.Register("state_province", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/Address$Builder;", "GetState_province_Ljava_lang_String_Handler:Com.Solletix.Api.Reward.Data.Order.IAddressBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IAddressBuilder State_province(string p0);

        /// <summary>
        /// Street1 and Street2 are two separate string setters, bound to the Java methods street1
        /// and street2.
        /// </summary>
        [global::Android.Runtime.Register("street1", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/Address$Builder;", "GetStreet1_Ljava_lang_String_Handler:Com.Solletix.Api.Reward.Data.Order.IAddressBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IAddressBuilder Street1(string p0);

        [global::Android.Runtime.Register("street2", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/Address$Builder;", "GetStreet2_Ljava_lang_String_Handler:Com.Solletix.Api.Reward.Data.Order.IAddressBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IAddressBuilder Street2(string p0);

    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.reward.data.order']/interface[@name='Order']"
    [global::Android.Runtime.Register("com/solletix/api/reward/data/order/Order", "", "Com.Solletix.Api.Reward.Data.Order.IOrderInvoker")]
    public interface IOrder : IJavaObject, IDisposable
    {

        /// <summary>
        /// CreatedAt and CreatedTime are separate Java getters, both returning strings. This
        /// interface does not relate one to the other.
        /// </summary>
        string CreatedAt {
            [global::Android.Runtime.Register("getCreatedAt", "()Ljava/lang/String;", "GetGetCreatedAtHandler:Com.Solletix.Api.Reward.Data.Order.IOrderInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string CreatedTime {
            [global::Android.Runtime.Register("getCreatedTime", "()Ljava/lang/String;", "GetGetCreatedTimeHandler:Com.Solletix.Api.Reward.Data.Order.IOrderInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Same map shape as IOffer.Data: string keys, with Java.Lang.Object values left for the
        /// caller to convert.
        /// </summary>
        IDictionary<string, Java.Lang.Object> Data {
            [global::Android.Runtime.Register("getData", "()Ljava/util/Map;", "GetGetDataHandler:Com.Solletix.Api.Reward.Data.Order.IOrderInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Description {
            [global::Android.Runtime.Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Solletix.Api.Reward.Data.Order.IOrderInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// ID, OfferID and UserID are three distinct string getters on the order. None of them is
        /// derived from the others here.
        /// </summary>
        string ID {
            [global::Android.Runtime.Register("getID", "()Ljava/lang/String;", "GetGetIDHandler:Com.Solletix.Api.Reward.Data.Order.IOrderInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// LogoURL, Name and Description repeat the string getters found on IOffer, but each binds
        /// through the order's own Invoker handler.
        /// </summary>
        string LogoURL {
            [global::Android.Runtime.Register("getLogoURL", "()Ljava/lang/String;", "GetGetLogoURLHandler:Com.Solletix.Api.Reward.Data.Order.IOrderInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Name {
            [global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Solletix.Api.Reward.Data.Order.IOrderInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string OfferID {
            [global::Android.Runtime.Register("getOfferID", "()Ljava/lang/String;", "GetGetOfferIDHandler:Com.Solletix.Api.Reward.Data.Order.IOrderInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int Points {
            [global::Android.Runtime.Register("getPoints", "()I", "GetGetPointsHandler:Com.Solletix.Api.Reward.Data.Order.IOrderInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Quantity and Points are both Java ints. This interface does not multiply or otherwise
        /// combine them.
        /// </summary>
        int Quantity {
            [global::Android.Runtime.Register("getQuantity", "()I", "GetGetQuantityHandler:Com.Solletix.Api.Reward.Data.Order.IOrderInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Returns the IAddress wrapper, the same type IAddressBuilder.Build produces. Built
        /// addresses and fetched ones are therefore read through one interface.
        /// </summary>
        IAddress ShippingAddress {
            [global::Android.Runtime.Register("getShippingAddress", "()Lcom/solletix/api/reward/data/order/Address;", "GetGetShippingAddressHandler:Com.Solletix.Api.Reward.Data.Order.IOrderInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Status binds to the nested Java class Order$OrderStatus and comes back as the
        /// OrderOrderStatus wrapper.
        /// </summary>
        OrderOrderStatus Status {
            [global::Android.Runtime.Register("getStatus", "()Lcom/solletix/api/reward/data/order/Order$OrderStatus;", "GetGetStatusHandler:Com.Solletix.Api.Reward.Data.Order.IOrderInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// User returns the nested Order$User type, surfaced here as IOrderUser. UserID is a
        /// separate string getter on the order itself.
        /// </summary>
        IOrderUser User {
            [global::Android.Runtime.Register("getUser", "()Lcom/solletix/api/reward/data/order/Order$User;", "GetGetUserHandler:Com.Solletix.Api.Reward.Data.Order.IOrderInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string UserID {
            [global::Android.Runtime.Register("getUserID", "()Ljava/lang/String;", "GetGetUserIDHandler:Com.Solletix.Api.Reward.Data.Order.IOrderInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.reward.data.order']/interface[@name='OrderRequest']"
    [global::Android.Runtime.Register("com/solletix/api/reward/data/order/OrderRequest", "", "Com.Solletix.Api.Reward.Data.Order.IOrderRequestInvoker")]
    public interface IOrderRequest : IJavaObject, IDisposable
    {

        /// <summary>
        /// The request exposes only OrderID for reading. The address, challenge ID, email and IP
        /// set on the builder have no getters in this interface.
        /// </summary>
        string OrderID {
            [global::Android.Runtime.Register("getOrderID", "()Ljava/lang/String;", "GetGetOrderIDHandler:Com.Solletix.Api.Reward.Data.Order.IOrderRequestInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.reward.data.order']/interface[@name='OrderRequest.Builder']"
    [global::Android.Runtime.Register("com/solletix/api/reward/data/order/OrderRequest$Builder", "", "Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilderInvoker")]
    public interface IOrderRequestBuilder : IJavaObject, IDisposable
    {

        /// <summary>
        /// Takes an IAddress and returns the builder, so the address joins the same chain as
        /// ChallengeID, Email and Ip.
        /// </summary>
        [global::Android.Runtime.Register("address", "(Lcom/solletix/api/reward/data/order/Address;)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;", "GetAddress_Lcom_solletix_api_reward_data_order_Address_Handler:Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IOrderRequestBuilder Address(IAddress p0);

        /// <summary>
        /// Build ends the chain and returns an IOrderRequest, whose only readable member is
        /// OrderID.
        /// </summary>
        [global::Android.Runtime.Register("build", "()Lcom/solletix/api/reward/data/order/OrderRequest;", "GetBuildHandler:Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IOrderRequest Build();

        [global::Android.Runtime.Register("challengeID", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;", "GetChallengeID_Ljava_lang_String_Handler:Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IOrderRequestBuilder ChallengeID(string p0);

        [global::Android.Runtime.Register("email", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;", "GetEmail_Ljava_lang_String_Handler:Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IOrderRequestBuilder Email(string p0);

        /// <summary>
        /// Ip, like Email and ChallengeID, takes a plain string. No address format is checked in
        /// this interface.
        /// </summary>
        [global::Android.Runtime.Register("ip", "(Ljava/lang/String;)Lcom/solletix/api/reward/data/order/OrderRequest$Builder;", "GetIp_Ljava_lang_String_Handler:Com.Solletix.Api.Reward.Data.Order.IOrderRequestBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IOrderRequestBuilder Ip(string p0);


    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.reward.data.order']/interface[@name='Order.User']"
    [global::Android.Runtime.Register("com/solletix/api/reward/data/order/Order$User", "", "Com.Solletix.Api.Reward.Data.Order.IOrderUserInvoker")]
    public interface IOrderUser : IJavaObject, IDisposable
    {

        /// <summary>
        /// AvailablePoints and TestPoints are separate Java ints on the user nested inside an
        /// order, each read through its own getter.
        /// </summary>
        int AvailablePoints {
            [global::Android.Runtime.Register("getAvailablePoints", "()I", "GetGetAvailablePointsHandler:Com.Solletix.Api.Reward.Data.Order.IOrderUserInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// The user's ID string comes from Order$User.getID, a separate getter from the order-level
        /// UserID.
        /// </summary>
        string ID {
            [global::Android.Runtime.Register("getID", "()Ljava/lang/String;", "GetGetIDHandler:Com.Solletix.Api.Reward.Data.Order.IOrderUserInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        int TestPoints {
            [global::Android.Runtime.Register("getTestPoints", "()I", "GetGetTestPointsHandler:Com.Solletix.Api.Reward.Data.Order.IOrderUserInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

    }
}

namespace Com.Solletix.Api.Reward.Data.Skill
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.reward.data.skill']/interface[@name='SkillChallenge']"
    [global::Android.Runtime.Register("com/solletix/api/reward/data/skill/SkillChallenge", "", "Com.Solletix.Api.Reward.Data.Skill.ISkillChallengeInvoker")]
    public interface ISkillChallenge : IJavaObject, IDisposable
    {

        /// <summary>
        /// A challenge consists of ID, Question and Status. Status is a plain string here, not a
        /// nested status type as on IOffer and IOrder.
        /// </summary>
        string ID {
            [global::Android.Runtime.Register("getID", "()Ljava/lang/String;", "GetGetIDHandler:Com.Solletix.Api.Reward.Data.Skill.ISkillChallengeInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Returns the ISkillQuestion wrapper, the same type that OnSkillQuestionFetched receives.
        /// </summary>
        ISkillQuestion Question {
            [global::Android.Runtime.Register("getQuestion", "()Lcom/solletix/api/reward/data/skill/SkillQuestion;", "GetGetQuestionHandler:Com.Solletix.Api.Reward.Data.Skill.ISkillChallengeInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        string Status {
            [global::Android.Runtime.Register("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler:Com.Solletix.Api.Reward.Data.Skill.ISkillChallengeInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.reward.data.skill']/interface[@name='SkillQuestion']"
    [global::Android.Runtime.Register("com/solletix/api/reward/data/skill/SkillQuestion", "", "Com.Solletix.Api.Reward.Data.Skill.ISkillQuestionInvoker")]
    public interface ISkillQuestion : IJavaObject, IDisposable
    {

        /// <summary>
        /// A question carries only its ID and its text.
        /// </summary>
        string ID {
            [global::Android.Runtime.Register("getID", "()Ljava/lang/String;", "GetGetIDHandler:Com.Solletix.Api.Reward.Data.Skill.ISkillQuestionInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// This property is named Question on ISkillQuestion and returns the text as a string.
        /// ISkillChallenge.Question, by contrast, returns the ISkillQuestion object.
        /// </summary>
        string Question {
            [global::Android.Runtime.Register("getQuestion", "()Ljava/lang/String;", "GetGetQuestionHandler:Com.Solletix.Api.Reward.Data.Skill.ISkillQuestionInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

    }
}
