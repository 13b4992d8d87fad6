#pragma warning disable 1591

namespace SolleTix.SDK.Droid {
	
	
	/// <summary>Fallback for Xamarin.Android not generating Resource.Designer.cs</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public partial class Attribute {
			
			// aapt resource value: 0x7f010002
			public static int exampleColor = 2130771970;
			
			// aapt resource value: 0x7f010001
			public static int exampleDimension = 2130771969;
			
			// aapt resource value: 0x7f010003
			public static int exampleDrawable = 2130771971;
			
			// aapt resource value: 0x7f010000
			public static int exampleString = 2130771968;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Integer {
			
			// aapt resource value: 0x7f060000
			public static int google_play_services_version = 2130837504;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f030001
			public static int add_more = 2130903041;
			
			// aapt resource value: 0x7f030002
			public static int cannot_connect = 2130903042;
			
			// aapt resource value: 0x7f030010
			public static int cannot_find_redirect_uri = 2130903056;
			
			// aapt resource value: 0x7f030011
			public static int code_not_present = 2130903057;
			
			// aapt resource value: 0x7f030000
			public static int common_google_play_services_unknown_issue = 2130903040;
			
			// aapt resource value: 0x7f030012
			public static int content_no_content_id = 2130903058;
			
			// aapt resource value: 0x7f030013
			public static int failed_request = 2130903059;
			
			// aapt resource value: 0x7f030014
			public static int incomplete_receipt_not_uploaded = 2130903060;
			
			// aapt resource value: 0x7f030015
			public static int invalid_answer = 2130903061;
			
			// aapt resource value: 0x7f030016
			public static int invalid_card_number = 2130903062;
			
			// aapt resource value: 0x7f030017
			public static int invalid_group_id = 2130903063;
			
			// aapt resource value: 0x7f030018
			public static int invalid_http_method = 2130903064;
			
			// aapt resource value: 0x7f030019
			public static int invalid_limit = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public static int invalid_offer_id = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public static int invalid_page = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public static int invalid_provider = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public static int invalid_question_id = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public static int invalid_referral_id = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public static int invalid_retailer_id = 2130903071;
			
			// aapt resource value: 0x7f030020
			public static int invalid_token = 2130903072;
			
			// aapt resource value: 0x7f030021
			public static int invalid_zip_code = 2130903073;
			
			// aapt resource value: 0x7f030030
			public static int library_name = 2130903096;
			
			// aapt resource value: 0x7f030003
			public static int loading = 2130903043;
			
			// aapt resource value: 0x7f030022
			public static int malformed_json = 2130903074;
			
			// aapt resource value: 0x7f030023
			public static int missing_message_action_or_url = 2130903075;
			
			// aapt resource value: 0x7f030024
			public static int missing_message_id = 2130903076;
			
			// aapt resource value: 0x7f030025
			public static int missing_message_ids = 2130903077;
			
			// aapt resource value: 0x7f030026
			public static int missing_new_message = 2130903078;
			
			// aapt resource value: 0x7f030027
			public static int no_incomplete_receipts = 2130903079;
			
			// aapt resource value: 0x7f030028
			public static int no_location_specified = 2130903080;
			
			// aapt resource value: 0x7f030004
			public static int no_network_connection = 2130903044;
			
			// aapt resource value: 0x7f030029
			public static int no_order_request = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public static int no_receipts_manager = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public static int no_referral_request = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public static int no_referrals_manager = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public static int no_rewards_controller = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public static int no_user = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public static int null_message = 2130903087;
			
			// aapt resource value: 0x7f030005
			public static int okay = 2130903045;
			
			// aapt resource value: 0x7f030031
			public static int phone_number_invalid = 2130903088;
			
			// aapt resource value: 0x7f030032
			public static int phone_number_not_present = 2130903089;
			
			// aapt resource value: 0x7f030033
			public static int radius_too_small = 2130903090;
			
			// aapt resource value: 0x7f030006
			public static int retry = 2130903046;
			
			// aapt resource value: 0x7f030034
			public static int server_not_configured_for_oauth = 2130903091;
			
			// aapt resource value: 0x7f030007
			public static int temporarily_unavailable = 2130903047;
			
			// aapt resource value: 0x7f030008
			public static int thank_you = 2130903048;
			
			// aapt resource value: 0x7f030009
			public static int try_again_later = 2130903049;
			
			// aapt resource value: 0x7f030035
			public static int unknown_code = 2130903092;
			
			// aapt resource value: 0x7f03000a
			public static int upload_receipt = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public static int uploading = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public static int use_photo = 2130903052;
			
			// aapt resource value: 0x7f030036
			public static int validation_invalid_email = 2130903093;
			
			// aapt resource value: 0x7f030037
			public static int validation_no_create = 2130903094;
			
			// aapt resource value: 0x7f030038
			public static int validation_no_password = 2130903095;
			
			// aapt resource value: 0x7f03000d
			public static int we_are_sorry = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public static int welcome = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public static int your_receipt_has_been_uploaded = 2130903055;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Styleable {
			
			// aapt resource value: { 0x7f010000,0x7f010001,0x7f010002,0x7f010003 }
			public static int[] SolleTixWebViewController = new int[] {
				2130771968,
				2130771969,
				2130771970,
				2130771971};
			
			// aapt resource value: 2
			public static int SolleTixWebViewController_exampleColor = 2;
			
			// aapt resource value: 1
			public static int SolleTixWebViewController_exampleDimension = 1;
			
			// aapt resource value: 3
			public static int SolleTixWebViewController_exampleDrawable = 3;
			
			// aapt resource value: 0
			public static int SolleTixWebViewController_exampleString = 0;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
