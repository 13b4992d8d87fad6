using System;
using Android.Runtime;

namespace Com.Solletix.Api
{
    public partial class SolleTix : global::Java.Lang.Object {
    }
}
