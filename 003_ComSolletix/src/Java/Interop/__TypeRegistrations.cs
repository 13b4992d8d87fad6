/*
 * Tells the Android runtime how to map Java classes in fourteen Java packages to their managed
 * types. RegisterPackages hands TypeManager a list of package paths and, at the same index, a
 * converter for each one. When the runtime meets a Java class from one of those packages, it calls
 * that converter with the class name. Each converter builds its small table of "java:managed"
 * pairs on first use and stores it in a static field. It then passes the table to Lookup, which
 * finds the matching entry and resolves the managed name to a Type, or returns null when nothing
 * matches.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Android.App;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// Until this runs, TypeManager has no entries for these packages and cannot route their
		/// Java class names to managed types.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are parallel: the converter at position i serves the package at
			// position i, so adding, removing or reordering a package means changing both arrays
			// together. For example, index 13 pairs com/solletix/net/http with
			// lookup_com_solletix_net_http_package.
			TypeManager.RegisterPackages (
					new string[]{"com/solletix/api/campaign/data","com/solletix/api/common/data/behavior","com/solletix/api/content/data","com/solletix/api/identity/data","com/solletix/api/inbox/data","com/solletix/api/message/data","com/solletix/api/message/notification/data","com/solletix/api/place/data","com/solletix/api/receipt/data","com/solletix/api/referral/data","com/solletix/api/reward/data/offer","com/solletix/api/reward/data/order","com/solletix/api/transaction/data","com/solletix/net/http"},
					new Converter <string, Type> [] {new Converter <string, Type> (lookup_com_solletix_api_campaign_data_package), new Converter <string, Type> (lookup_com_solletix_api_common_data_behavior_package), new Converter <string, Type> (lookup_com_solletix_api_content_data_package), new Converter <string, Type> (lookup_com_solletix_api_identity_data_package), new Converter <string, Type> (lookup_com_solletix_api_inbox_data_package), new Converter <string, Type> (lookup_com_solletix_api_message_data_package), new Converter <string, Type> (lookup_com_solletix_api_message_notification_data_package), new Converter <string, Type> (lookup_com_solletix_api_place_data_package), new Converter <string, Type> (lookup_com_solletix_api_receipt_data_package), new Converter <string, Type> (lookup_com_solletix_api_referral_data_package), new Converter <string, Type> (lookup_com_solletix_api_reward_data_offer_package), new Converter <string, Type> (lookup_com_solletix_api_reward_data_order_package), new Converter <string, Type> (lookup_com_solletix_api_transaction_data_package), new Converter <string, Type> (lookup_com_solletix_net_http_package)}
			);
		}

		/// <summary>
		/// Shared by every package converter; mappings is that package's table and javaType is the
		/// slash-separated Java class name being resolved.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// LookupTypeMapping returns the managed type name paired with javaType in the table,
			// or null when there is no entry for it.
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// The name has no assembly part, so Type.GetType only searches the calling assembly
			// and the core library and returns null otherwise; that null is the same result as a
			// missing mapping.
			return t == null ? null : Type.GetType (t);
		}

		/// <summary>
		/// Example: klass "com/solletix/api/campaign/data/FeedMessage$MessageActionType" matches
		/// the only entry and resolves to
		/// Com.Solletix.Api.Campaign.Data.FeedMessageMessageActionType; any other class in the
		/// package gives null.
		/// </summary>
		static Type lookup_com_solletix_api_campaign_data_package (string klass)
		{
			// The table is built on the first call and kept in the static field below, so later
			// calls reuse the same array.
			if (package_com_solletix_api_campaign_data_mappings == null) {
				// Each entry is "JavaName:ManagedName"; the nested Java class after "$" is joined
				// directly onto its outer class name in the managed name.
				package_com_solletix_api_campaign_data_mappings = new string[]{"com/solletix/api/campaign/data/FeedMessage$MessageActionType:Com.Solletix.Api.Campaign.Data.FeedMessageMessageActionType"};
			}
			return Lookup (package_com_solletix_api_campaign_data_mappings, klass);
		}

		/// <summary>
		/// Null until the converter above first runs.
		/// </summary>
		static string[] package_com_solletix_api_campaign_data_mappings;

		static Type lookup_com_solletix_api_common_data_behavior_package (string klass)
		{
			if (package_com_solletix_api_common_data_behavior_mappings == null) {
				package_com_solletix_api_common_data_behavior_mappings = new string[]{"com/solletix/api/common/data/behavior/Behavior$BehaviorType:Com.Solletix.Api.Common.Data.Behavior.BehaviorBehaviorType"};
			}
			return Lookup (package_com_solletix_api_common_data_behavior_mappings, klass);
		}

		static string[] package_com_solletix_api_common_data_behavior_mappings;

		static Type lookup_com_solletix_api_content_data_package (string klass)
		{
			if (package_com_solletix_api_content_data_mappings == null) {
				package_com_solletix_api_content_data_mappings = new string[]{"com/solletix/api/content/data/Content$ContentState:Com.Solletix.Api.Content.Data.ContentContentState"};
			}
			return Lookup (package_com_solletix_api_content_data_mappings, klass);
		}

		static string[] package_com_solletix_api_content_data_mappings;

		static Type lookup_com_solletix_api_identity_data_package (string klass)
		{
			if (package_com_solletix_api_identity_data_mappings == null) {
				// This package has two entries, one per nested Java type, and Lookup returns the
				// one whose Java name matches klass.
				package_com_solletix_api_identity_data_mappings = new string[]{"com/solletix/api/identity/data/SMPUser$AccountStatus:Com.Solletix.Api.Identity.Data.SMPUserAccountStatus", "com/solletix/api/identity/data/SMSVerification$SMSVerificationStatus:Com.Solletix.Api.Identity.Data.SMSVerificationSMSVerificationStatus"};
			}
			return Lookup (package_com_solletix_api_identity_data_mappings, klass);
		}

		static string[] package_com_solletix_api_identity_data_mappings;

		static Type lookup_com_solletix_api_inbox_data_package (string klass)
		{
			if (package_com_solletix_api_inbox_data_mappings == null) {
				package_com_solletix_api_inbox_data_mappings = new string[]{"com/solletix/api/inbox/data/InboxMessage$STATE_TYPES:Com.Solletix.Api.Inbox.Data.InboxMessageSTATE_TYPES"};
			}
			return Lookup (package_com_solletix_api_inbox_data_mappings, klass);
		}

		static string[] package_com_solletix_api_inbox_data_mappings;

		static Type lookup_com_solletix_api_message_data_package (string klass)
		{
			if (package_com_solletix_api_message_data_mappings == null) {
				package_com_solletix_api_message_data_mappings = new string[]{"com/solletix/api/message/data/Progress$STATE:Com.Solletix.Api.Message.Data.ProgressSTATE"};
			}
			return Lookup (package_com_solletix_api_message_data_mappings, klass);
		}

		static string[] package_com_solletix_api_message_data_mappings;

		static Type lookup_com_solletix_api_message_notification_data_package (string klass)
		{
			if (package_com_solletix_api_message_notification_data_mappings == null) {
				package_com_solletix_api_message_notification_data_mappings = new string[]{"com/solletix/api/message/notification/data/NotificationMessage$ActionType:Com.Solletix.Api.Message.Notification.Data.NotificationMessageActionType"};
			}
			return Lookup (package_com_solletix_api_message_notification_data_mappings, klass);
		}

		static string[] package_com_solletix_api_message_notification_data_mappings;

		static Type lookup_com_solletix_api_place_data_package (string klass)
		{
			if (package_com_solletix_api_place_data_mappings == null) {
				package_com_solletix_api_place_data_mappings = new string[]{"com/solletix/api/place/data/Place$CheckinStatus:Com.Solletix.Api.Place.Data.PlaceCheckinStatus"};
			}
			return Lookup (package_com_solletix_api_place_data_mappings, klass);
		}

		static string[] package_com_solletix_api_place_data_mappings;

		static Type lookup_com_solletix_api_receipt_data_package (string klass)
		{
			if (package_com_solletix_api_receipt_data_mappings == null) {
				package_com_solletix_api_receipt_data_mappings = new string[]{"com/solletix/api/receipt/data/ImageValidation$ReceiptStatus:Com.Solletix.Api.Receipt.Data.ImageValidationReceiptStatus"};
			}
			return Lookup (package_com_solletix_api_receipt_data_mappings, klass);
		}

		static string[] package_com_solletix_api_receipt_data_mappings;

		static Type lookup_com_solletix_api_referral_data_package (string klass)
		{
			if (package_com_solletix_api_referral_data_mappings == null) {
				package_com_solletix_api_referral_data_mappings = new string[]{"com/solletix/api/referral/data/Referral$ReferralStatus:Com.Solletix.Api.Referral.Data.ReferralReferralStatus"};
			}
			return Lookup (package_com_solletix_api_referral_data_mappings, klass);
		}

		static string[] package_com_solletix_api_referral_data_mappings;

		static Type lookup_com_solletix_api_reward_data_offer_package (string klass)
		{
			if (package_com_solletix_api_reward_data_offer_mappings == null) {
				package_com_solletix_api_reward_data_offer_mappings = new string[]{"com/solletix/api/reward/data/offer/Offer$OfferStatus:Com.Solletix.Api.Reward.Data.Offer.OfferOfferStatus"};
			}
			return Lookup (package_com_solletix_api_reward_data_offer_mappings, klass);
		}

		static string[] package_com_solletix_api_reward_data_offer_mappings;

		static Type lookup_com_solletix_api_reward_data_order_package (string klass)
		{
			if (package_com_solletix_api_reward_data_order_mappings == null) {
				package_com_solletix_api_reward_data_order_mappings = new string[]{"com/solletix/api/reward/data/order/Order$OrderStatus:Com.Solletix.Api.Reward.Data.Order.OrderOrderStatus"};
			}
			return Lookup (package_com_solletix_api_reward_data_order_mappings, klass);
		}

		static string[] package_com_solletix_api_reward_data_order_mappings;

		static Type lookup_com_solletix_api_transaction_data_package (string klass)
		{
			if (package_com_solletix_api_transaction_data_mappings == null) {
				// Three nested types of Transaction share this table; for example,
				// "com/solletix/api/transaction/data/Transaction$TransactionSource" resolves to
				// Com.Solletix.Api.Transaction.Data.TransactionTransactionSource.
				package_com_solletix_api_transaction_data_mappings = new string[]{"com/solletix/api/transaction/data/Transaction$TransactionKind:Com.Solletix.Api.Transaction.Data.TransactionTransactionKind", "com/solletix/api/transaction/data/Transaction$TransactionPointsType:Com.Solletix.Api.Transaction.Data.TransactionTransactionPointsType", "com/solletix/api/transaction/data/Transaction$TransactionSource:Com.Solletix.Api.Transaction.Data.TransactionTransactionSource"};
			}
			return Lookup (package_com_solletix_api_transaction_data_mappings, klass);
		}

		static string[] package_com_solletix_api_transaction_data_mappings;

		static Type lookup_com_solletix_net_http_package (string klass)
		{
			if (package_com_solletix_net_http_mappings == null) {
				// Example: "com/solletix/net/http/HttpClient$Method" maps to
				// Com.Solletix.Net.Http.HttpClientMethod; a class name from another package finds
				// no entry here and yields null.
				package_com_solletix_net_http_mappings = new string[]{"com/solletix/net/http/HttpClient$Method:Com.Solletix.Net.Http.HttpClientMethod"};
			}
			return Lookup (package_com_solletix_net_http_mappings, klass);
		}

		/// <summary>
		/// Each of the fourteen converters owns exactly one table field like this one, filled on
		/// its first call.
		/// </summary>
		static string[] package_com_solletix_net_http_mappings;
	}
}
