// Stand-in for the maker's transit framework: image, time and view helpers.
using System;
using Xamarin.Forms;

namespace Com.Mentz.Common.Util.Helpers
{
    public static class ImageHelper
    {
        /// <summary>The app's image of that name: a drawable of the platform project, or an
        /// embedded image of the shared project.</summary>
        public static ImageSource GetImageSource(string name, bool isPlatformImage)
        {
            return isPlatformImage ? ImageSource.FromFile(name + ".png") : ImageSource.FromResource(name + ".png");
        }
    }

    public static class DateTimeHelper
    {
        /// <summary>Whole minutes of a span of milliseconds, as the timetable server's timestamps are.</summary>
        public static int GetMinutes(long milliseconds)
        {
            return (int)(milliseconds / 60000);
        }

        public static DateTime ToDateTime(long timestamp)
        {
            return DateTimeOffset.FromUnixTimeMilliseconds(timestamp).LocalDateTime;
        }
    }
}

namespace Com.Mentz.Common.Extensions
{
    public static class ViewExtensions
    {
        public static void SetAutomationProperties(this View view, string automationId)
        {
            view.AutomationId = automationId;
            AutomationProperties.SetName(view, automationId);
        }
    }
}
