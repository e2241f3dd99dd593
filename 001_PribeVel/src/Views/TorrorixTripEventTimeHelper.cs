/*
 * Builds the planned-time hint for a trip event: a notify icon, the localized hint with the
 * planned time, and the signed delay in minutes in red. GetPlannedTimeHint reads the inherited
 * planned timestamp and gets the delay text from GetDelayMinutes, which compares the realtime and
 * planned timestamps.
 */
using System;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.I18n;
using Com.Mentz.Common.Util.Helpers;
using Com.Mentz.Companion.Efa.Views.Trips;
using Xamarin.Forms;

namespace PribeVel.Views
{
    public class TorrorixTripEventTimeHelper : TripEventTimeHelper
    {
        #region Constructor
        public TorrorixTripEventTimeHelper(TripEvent tripEvent, TripEventVisualizer.TripEventType tripEventType) : base(tripEvent, tripEventType)
        { 
        }
        #endregion

        /// <summary>
        /// Each call builds new views. In Xamarin.Forms a view has only one parent, so the returned
        /// grid can be placed in just one layout.
        /// </summary>
        public override View GetPlannedTimeHint()
        {
            Grid layout = new Grid()
            {
                AutomationId = "ContentView.View.PlannedTimeHint",
                Padding = new Thickness(0, 10, 0, 0)
            };

            // Three auto-width columns keep the icon, the time text and the delay packed left to
            // right at their natural widths. The 5-unit left margins on the two labels make the
            // gaps between them.
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            Image plannedTimeNotify = new Image
            {
                WidthRequest = 20,
                Source = ImageHelper.GetImageSource("notify", true),
                AutomationId = "ContentView.View.RealtimeHint.Image.PlannedTimeNotify"
            };

            // The planned time is formatted as 24-hour HH:mm, so 7:05 pm reads 19:05, and follows
            // the localized hint text and a space.
            Label plannedTimeHintLabel = new Label()
            {
                Style = Application.Current.Resources["LabelSmallStyle"] as Style,
                TextColor = (Color)Application.Current.Resources["TripDetailSecondaryTextColor"],
                AutomationId = "ContentView.View.PlannedTimeHint.Label.PlannedTimeNotify",
                Text = I18n.Get("TripDetail_PlannedTimeHint") + " " + GetPlannedDateTime().ToString("HH:mm"),
                Margin = new Thickness(5, 0, 0, 0)
            };

            // The delay text can be an empty string, and then this third column shows no text.
            Label delayMinutesLabel = new Label
            {
                Style = Application.Current.Resources["LabelSmallStyle"] as Style,
                TextColor = Color.Red,
                AutomationId = "ContentView.View.PlannedTimeHint.Label.DelayMinutes",
                Text = GetDelayMinutes(),
                Margin = new Thickness(5, 0, 0, 0)
            };      

            layout.Children.Add(plannedTimeNotify, 0, 0);
            layout.Children.Add(plannedTimeHintLabel, 1, 0);
            layout.Children.Add(delayMinutesLabel, 2, 0);

            return layout;
        }

        private string GetDelayMinutes()
        {
            // A timestamp of 0 or -1 counts as absent. If either the planned or the realtime
            // timestamp is absent, no delay is shown.
            if (GetPlannedTimestamp().Equals(0) || GetPlannedTimestamp().Equals(-1) || GetRealtimeTimestamp().Equals(0) || GetRealtimeTimestamp().Equals(-1))
            {
                return "";
            }
            
            // The difference is passed as raw timestamps; a delay reads "(+3)" and an early
            // departure keeps its own sign, "(-2)".
            int delayMinutes = DateTimeHelper.GetMinutes(GetRealtimeTimestamp() - GetPlannedTimestamp());
            // Only negative values drop the plus sign, so a realtime equal to the planned time
            // yields "(+0)".
            return "(" + (delayMinutes < 0 ? "" : "+") + delayMinutes + ")";
        }
    }
}
