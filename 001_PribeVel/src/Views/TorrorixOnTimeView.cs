/*
 * Small fixed "on time" badge: a 20×20 "ontime" image followed by the localized "OnTime" text, in
 * a grid of one row and two auto columns with no spacing. The constructor must call InitLayout
 * before InitContent, because the content is placed into the row and columns that the layout
 * defines.
 */
using Xamarin.Forms;
using Com.Mentz.Common.Extensions;
using Com.Mentz.Common.Util.Helpers;
using Com.Mentz.Common.I18n;

namespace PribeVel.Views
{
	public class TorrorixOnTimeView : Grid
	{
		public TorrorixOnTimeView ()
		{
			InitLayout ();
			InitContent ();
		}

		private void InitLayout()
		{
			RowSpacing = 0;
			ColumnSpacing = 0;

			RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });
			ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });
		}

		private void InitContent()
		{
			Image onTimeImage = new Image
			{
				AutomationId = "TorrorixOnTimeView.Image.OnTime",
				Source = ImageHelper.GetImageSource("ontime", true),
				HeightRequest = 20,
				WidthRequest = 20,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Start,
				Margin = new Thickness(0, 0, 0, 0)
			};

			// Because ColumnSpacing is zero, the label's 5-unit left margin is the only gap
			// between the icon and the text.
			Label onTimeLabel = new Label
			{
				AutomationId = "TorrorixOnTimeView.Lable.OnTime",
				Style = Application.Current.Resources["LabelSmallStyle"] as Style,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Start,
				Margin = new Thickness (5, 0, 0, 0),
				Text = I18n.Get("OnTime")
			};

			Children.Add (onTimeImage, 0, 0);

			Children.Add (onTimeLabel, 1, 0);
		}
	}
}
