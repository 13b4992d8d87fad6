using Android.Runtime;

namespace Com.Solletix.Api
{
    public partial class APIController
    {
    }
}
