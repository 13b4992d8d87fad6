/*
 * Declares the managed views of the Java referral types, so C# code can work with them through the
 * Java runtime bridge. A referral is put together with IReferralBuilder. Each of its setters
 * returns the builder, so the calls can be chained before Build hands back an IReferral.
 * IReferralRequestBuilder then takes a list of those referrals and a referrer string, and builds
 * an IReferralRequest. IReferralError pairs an error object with a referral. Every member carries
 * a Register attribute whose first two strings must match the Java method name and JNI signature
 * exactly, or the member cannot be bound at run time.
 */
using Android.Runtime;
using Com.Solletix.Api;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Solletix.Api.Referral.Data
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='Referral.Builder']"
    [global::Android.Runtime.Register("com/solletix/api/referral/data/Referral$Builder", "", "Com.Solletix.Api.Referral.Data.IReferralBuilderInvoker")]
    public interface IReferralBuilder : IJavaObject, IDisposable
    {

        /// <summary>
        /// The third Register string names the handler method, the Invoker type that bridges this
        /// member, and the assembly holding them. Renaming or moving the Invoker means editing
        /// every such string. Build ends a chain: its signature returns a Referral, not the
        /// Builder.
        /// </summary>
        [global::Android.Runtime.Register("build", "()Lcom/solletix/api/referral/data/Referral;", "GetBuildHandler:Com.Solletix.Api.Referral.Data.IReferralBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IReferral Build();

        /// <summary>
        /// The signature takes one Java String and returns the same Referral$Builder type, which is
        /// what allows ClientData(...).Email(...) chains. The name p0 only marks the position of
        /// the Java argument.
        /// </summary>
        [global::Android.Runtime.Register("clientData", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;", "GetClientData_Ljava_lang_String_Handler:Com.Solletix.Api.Referral.Data.IReferralBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IReferralBuilder ClientData(string p0);

        [global::Android.Runtime.Register("email", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;", "GetEmail_Ljava_lang_String_Handler:Com.Solletix.Api.Referral.Data.IReferralBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IReferralBuilder Email(string p0);

        [global::Android.Runtime.Register("origin", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;", "GetOrigin_Ljava_lang_String_Handler:Com.Solletix.Api.Referral.Data.IReferralBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IReferralBuilder Origin(string p0);

        [global::Android.Runtime.Register("phoneNumber", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;", "GetPhoneNumber_Ljava_lang_String_Handler:Com.Solletix.Api.Referral.Data.IReferralBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IReferralBuilder PhoneNumber(string p0);

        /// <summary>
        /// Referee, Source, Origin and the other setters share one shape, so a new field would
        /// follow this pattern with its own exact Java name and signature.
        /// </summary>
        [global::Android.Runtime.Register("referee", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;", "GetReferee_Ljava_lang_String_Handler:Com.Solletix.Api.Referral.Data.IReferralBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IReferralBuilder Referee(string p0);

        [global::Android.Runtime.Register("source", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/Referral$Builder;", "GetSource_Ljava_lang_String_Handler:Com.Solletix.Api.Referral.Data.IReferralBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IReferralBuilder Source(string p0);
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='ReferralError']"
    [global::Android.Runtime.Register("com/solletix/api/referral/data/ReferralError", "", "Com.Solletix.Api.Referral.Data.IReferralErrorInvoker")]
    public interface IReferralError : IJavaObject, IDisposable
    {

        /// <summary>
        /// A read-only property. The Register attribute sits on the get accessor because the Java
        /// side exposes getError, and the binding surfaces that getter as a C# property.
        /// </summary>
        SolleTixError Error {
            [global::Android.Runtime.Register("getError", "()Lcom/solletix/api/SolleTixError;", "GetGetErrorHandler:Com.Solletix.Api.Referral.Data.IReferralErrorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }

        /// <summary>
        /// Returns the IReferral held by the error object, so the error and the referral it pairs
        /// with arrive together in one object.
        /// </summary>
        IReferral Referral {
            [global::Android.Runtime.Register("getReferral", "()Lcom/solletix/api/referral/data/Referral;", "GetGetReferralHandler:Com.Solletix.Api.Referral.Data.IReferralErrorInvoker, SolleTix.SDK.Android.Bindings")]
            get;
        }
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='ReferralRequest']"
    [global::Android.Runtime.Register("com/solletix/api/referral/data/ReferralRequest", "", "Com.Solletix.Api.Referral.Data.IReferralRequestInvoker")]
    public interface IReferralRequest : IJavaObject, IDisposable
    {

        /// <summary>
        /// Takes no arguments and returns a Java String marshaled to a C# string. What the text
        /// holds is decided by the Java implementation.
        /// </summary>
        [global::Android.Runtime.Register("checkRequest", "()Ljava/lang/String;", "GetCheckRequestHandler:Com.Solletix.Api.Referral.Data.IReferralRequestInvoker, SolleTix.SDK.Android.Bindings")]
        string CheckRequest();
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.referral.data']/interface[@name='ReferralRequest.Builder']"
    [global::Android.Runtime.Register("com/solletix/api/referral/data/ReferralRequest$Builder", "", "Com.Solletix.Api.Referral.Data.IReferralRequestBuilderInvoker")]
    public interface IReferralRequestBuilder : IJavaObject, IDisposable
    {

        [global::Android.Runtime.Register("build", "()Lcom/solletix/api/referral/data/ReferralRequest;", "GetBuildHandler:Com.Solletix.Api.Referral.Data.IReferralRequestBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IReferralRequest Build();

        /// <summary>
        /// The managed IList&lt;IReferral&gt; is passed where the Java signature expects
        /// java.util.List. Its elements have the IReferral type that IReferralBuilder.Build
        /// returns.
        /// </summary>
        [global::Android.Runtime.Register("referrals", "(Ljava/util/List;)Lcom/solletix/api/referral/data/ReferralRequest$Builder;", "GetReferrals_Ljava_util_List_Handler:Com.Solletix.Api.Referral.Data.IReferralRequestBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IReferralRequestBuilder Referrals(IList<IReferral> p0);

        /// <summary>
        /// Sets one referrer string for the whole request. By contrast, Referee is set separately
        /// on each referral through its own builder.
        /// </summary>
        [global::Android.Runtime.Register("referrer", "(Ljava/lang/String;)Lcom/solletix/api/referral/data/ReferralRequest$Builder;", "GetReferrer_Ljava_lang_String_Handler:Com.Solletix.Api.Referral.Data.IReferralRequestBuilderInvoker, SolleTix.SDK.Android.Bindings")]
        IReferralRequestBuilder Referrer(string p0);
    }
}
