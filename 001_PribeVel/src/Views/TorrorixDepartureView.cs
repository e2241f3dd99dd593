/*
 * Departure list item that overrides how the base view adds its realtime-hint and additional-info
 * rows to the item grid. Content and visibility of both rows come from bindings to the item's
 * binding context, such as RealtimeHintLayout, HintText and NotifyPriorityImageSource, so they
 * follow the view model rather than being set here.
 */
using Com.Mentz.Common.Util;
using Com.Mentz.Companion.Efa.Views.Departures;
using Xamarin.Forms;

namespace PribeVel.Views
{
    public class TorrorixDepartureView : DepartureView
    {
		public TorrorixDepartureView() : base() {}

		protected override void AddRealtimeHint(Grid grid)
		{
			// When all four realtime hint options are off, nothing is added and row 2 of the grid
			// stays empty.
			if (!AppConfig.Instance.Departures_RealtimeDisplayConfig.ShowOnTimeHint
			    && !AppConfig.Instance.Departures_RealtimeDisplayConfig.ShowPlannedTimeHint
			    && !AppConfig.Instance.Departures_RealtimeDisplayConfig.ShowRealtimeMonitoredHint
			    && !AppConfig.Instance.Departures_RealtimeDisplayConfig.ShowCancellationHint)
				return;

			ContentView realtimeHintView = new ContentView();

			realtimeHintView.SetBinding(ContentView.ContentProperty, "RealtimeHintLayout");
			realtimeHintView.SetBinding(IsVisibleProperty, "IsRealtimeHintLayoutVisible");

			// Spans columns 0 and 1 of row 2, with the right and bottom bounds exclusive.
			grid.Children.Add(realtimeHintView, 0, 2, 2, 3);
		}

		protected override void AddAddInfo(Grid grid)
		{
		    var hintLayout = new Grid
		    {
		        Margin = new Thickness(0, 0, 0, 4),
		        HorizontalOptions = LayoutOptions.Fill,
		        VerticalOptions = LayoutOptions.Fill,
		        AutomationId = "DepartureResultPage.View.DepartureView.Grid.HintLayout"
		    };

		    hintLayout.SetBinding(IsVisibleProperty, "IsHintLayoutVisible");
		    // Spans two columns of the outer grid; its row and column are set just before it is
		    // added.
		    hintLayout.SetValue(Grid.ColumnSpanProperty, 2);

			// Without the notify icon, no column definitions are added and the label takes column 0.
			if (!AppConfig.Instance.Disruptions_HideNotifyIcon)
			{
			    hintLayout.ColumnDefinitions.Add(new ColumnDefinition
			    {
			        Width = new GridLength(24, GridUnitType.Absolute)
			    });

			    hintLayout.ColumnDefinitions.Add(new ColumnDefinition
			    {
			        Width = new GridLength(1, GridUnitType.Star)
			    });

			    Image notifyPriorityImage = new Image
			    {
			        HeightRequest = 20,
			        WidthRequest = 20,
			        VerticalOptions = LayoutOptions.Start,
			        Margin = new Thickness(0, 0, 4, 0),
			        IsOpaque = true,
			        AutomationId = "DepartureResultPage.View.DepartureView.Grid.HintLayout.Image.HintIcon"
			    };

			    notifyPriorityImage.SetBinding(Image.SourceProperty, "NotifyPriorityImageSource");
			    hintLayout.Children.Add(notifyPriorityImage);
			}
			var hintLabel = new Label
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.Fill,
				HorizontalTextAlignment = TextAlignment.Start,
				Style = Application.Current.Resources["LabelSmallStyle"] as Style,
				LineBreakMode = LineBreakMode.WordWrap,
				AutomationId = "DepartureResultPage.View.DepartureView.Grid.HintLayout.Label.Hint"
			};

			// The index mirrors the icon check above: with the icon shown, the label sits in the
			// star column next to the 24-unit icon column.
			hintLabel.SetValue(Grid.ColumnProperty, AppConfig.Instance.Disruptions_HideNotifyIcon ? 0 : 1);
			hintLabel.SetBinding(Label.TextProperty, "HintText");

			hintLayout.Children.Add(hintLabel);

		    // Row 3 places the hint below the realtime hint, which occupies row 2.
		    hintLayout.SetValue(Grid.RowProperty, 3);
			hintLayout.SetValue(Grid.ColumnProperty, 0);

		    grid.Children.Add(hintLayout);
		}
    }
}
