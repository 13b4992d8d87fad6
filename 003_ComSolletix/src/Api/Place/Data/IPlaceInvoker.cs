using System;
using Android.Runtime;

namespace Com.Solletix.Api.Place.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='Place']"
	[Register ("com/solletix/api/place/data/Place", "", "Com.Solletix.Api.Place.Data.IPlaceInvoker")]
	public partial interface IPlace : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='Place']/method[@name='getAcceptedDistance' and count(parameter)=0]"
		int AcceptedDistance {
			// This is a Java int. The binding gives no unit, so compare it only with values known
			// to use the same unit, such as Distance if they match.
			[Register ("getAcceptedDistance", "()I", "GetGetAcceptedDistanceHandler:Com.Solletix.Api.Place.Data.IPlaceInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='Place']/method[@name='getAddress' and count(parameter)=0]"
		string Address {
			// Address and FullAddress are separate Java getters. Neither is built from the other
			// in this binding.
			[Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler:Com.Solletix.Api.Place.Data.IPlaceInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='Place']/method[@name='getCheckinStatus' and count(parameter)=0]"
		global::Com.Solletix.Api.Place.Data.PlaceCheckinStatus CheckinStatus {
			// This returns the nested Java type Place$CheckinStatus as PlaceCheckinStatus. It is a
			// Java object and can be null.
			[Register ("getCheckinStatus", "()Lcom/solletix/api/place/data/Place$CheckinStatus;", "GetGetCheckinStatusHandler:Com.Solletix.Api.Place.Data.IPlaceInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='Place']/method[@name='getCity' and count(parameter)=0]"
		string City {
			// This is a Java String, so it may be null.
			[Register ("getCity", "()Ljava/lang/String;", "GetGetCityHandler:Com.Solletix.Api.Place.Data.IPlaceInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='Place']/method[@name='getDistance' and count(parameter)=0]"
		int Distance {
			// This is an int, so any fraction is dropped before it reaches C#. Use DistanceLabel
			// for display text.
			[Register ("getDistance", "()I", "GetGetDistanceHandler:Com.Solletix.Api.Place.Data.IPlaceInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='Place']/method[@name='getDistanceLabel' and count(parameter)=0]"
		string DistanceLabel {
			// This is preformatted text from the Java side. It is not computed from Distance here.
			[Register ("getDistanceLabel", "()Ljava/lang/String;", "GetGetDistanceLabelHandler:Com.Solletix.Api.Place.Data.IPlaceInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='Place']/method[@name='getFullAddress' and count(parameter)=0]"
		string FullAddress {
			// This is independent of Address and may be null even when Address is set.
			[Register ("getFullAddress", "()Ljava/lang/String;", "GetGetFullAddressHandler:Com.Solletix.Api.Place.Data.IPlaceInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='Place']/method[@name='getID' and count(parameter)=0]"
		string ID {
			// The getter getID must keep its exact casing for the JNI lookup.
			[Register ("getID", "()Ljava/lang/String;", "GetGetIDHandler:Com.Solletix.Api.Place.Data.IPlaceInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='Place']/method[@name='getIcon' and count(parameter)=0]"
		string Icon {
			// This is returned as a string. It is not resolved to an image here.
			[Register ("getIcon", "()Ljava/lang/String;", "GetGetIconHandler:Com.Solletix.Api.Place.Data.IPlaceInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='Place']/method[@name='isPromoted' and count(parameter)=0]"
		bool IsPromoted {
			// "()Z" maps to a C# bool, and the Java getter uses the is-prefix.
			[Register ("isPromoted", "()Z", "GetIsPromotedHandler:Com.Solletix.Api.Place.Data.IPlaceInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='Place']/method[@name='getLat' and count(parameter)=0]"
		double Lat {
			// "()D" is a double. Lat and Lng come from separate calls, so each read crosses JNI
			// once.
			[Register ("getLat", "()D", "GetGetLatHandler:Com.Solletix.Api.Place.Data.IPlaceInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='Place']/method[@name='getLng' and count(parameter)=0]"
		double Lng {
			// This is paired with Lat. Reading both gives one coordinate, but the pair is not read
			// atomically.
			[Register ("getLng", "()D", "GetGetLngHandler:Com.Solletix.Api.Place.Data.IPlaceInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='Place']/method[@name='getName' and count(parameter)=0]"
		string Name {
			// This is a Java String, so it may be null.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Solletix.Api.Place.Data.IPlaceInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='Place']/method[@name='getPoints' and count(parameter)=0]"
		int Points {
			// This is a 32-bit int. Sums across many places can overflow int, so accumulate in
			// long.
			[Register ("getPoints", "()I", "GetGetPointsHandler:Com.Solletix.Api.Place.Data.IPlaceInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='Place']/method[@name='getState' and count(parameter)=0]"
		string State {
			// This is a plain String state, not typed like CheckinStatus.
			[Register ("getState", "()Ljava/lang/String;", "GetGetStateHandler:Com.Solletix.Api.Place.Data.IPlaceInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solletix.api.place.data']/interface[@name='Place']/method[@name='getUnlockTime' and count(parameter)=0]"
		long UnlockTime {
			// "()J" is a 64-bit Java long that maps to a C# long. Narrowing it to int would
			// truncate large values. The unit is not stated in this binding.
			[Register ("getUnlockTime", "()J", "GetGetUnlockTimeHandler:Com.Solletix.Api.Place.Data.IPlaceInvoker, SolleTix.SDK.Android.Bindings")]
			get;
		}

	}
}
