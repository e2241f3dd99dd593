#pragma warning disable 1591

namespace PribeVel.Droid
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public partial class Resource
    {
        public partial class Style
        {
            static Style()
            {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Style()
            {
            }
        }

        public partial class Drawable
        {
            // aapt resource value: 0x7f020000
            public const int heart = 2130837504;

            // aapt resource value: 0x7f020001
            public const int icon = 2130837505;

            static Drawable()
            {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Drawable()
            {
            }
        }

        public partial class Layout
        {
            // aapt resource value: 0x7f030000
            public const int Toolbar = 2130903040;

            static Layout()
            {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Layout()
            {
            }
        }

        public class Xml
        {
            // aapt resource value: 0x7f080000
            public const int app_tracker_entwickler = 2131230720;

            // aapt resource value: 0x7f080001
            public const int app_tracker_produktiv = 2131230721;

            // aapt resource value: 0x7f080002
            public const int app_tracker_test = 2131230722;

            // aapt resource value: 0x7f080003
            public const int departure_widget_info = 2131230723;

            // aapt resource value: 0x7f080004
            public const int filepaths = 2131230724;

            // aapt resource value: 0x7f080005
            public const int nfc_tech_filter = 2131230725;

            // aapt resource value: 0x7f080006
            public const int provider_paths = 2131230726;

            // aapt resource value: 0x7f080007
            public const int shortcuts = 2131230727;

            // aapt resource value: 0x7f080008
            public const int ticket1 = 2131230728;

            static Xml()
            {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Xml()
            {
            }
        }
    }
}
#pragma warning restore 1591
