/*
 * Header for departure pages that replaces the base layouts with its own grids on the PrimaryColor
 * resource. The summary layout puts the date/time and departure-point label/value pairs into a
 * two-row grid, with the edit container spanning both rows in a 40-unit column. It also makes the
 * whole header tappable and adds the filter layout underneath when one exists. The default layout
 * stacks the date/time view above the departure header view. GetDateTimeView builds the date/time
 * button and uses the page type and the auto-start setting to decide whether a refresh view or a
 * search view goes beside it.
 */
using System;
using Com.Mentz.Common.Extensions;
using Com.Mentz.Common.Util;
using Com.Mentz.Companion.Views;
using Com.Mentz.Common.I18n;
using Xamarin.Forms;

namespace PribeVel.Views
{
	public class TorrorixDeparturePageHeaderView : DeparturePageHeaderView
    {
        public TorrorixDeparturePageHeaderView(DeparturePageType departurePageType, bool enableDepartureFilterLayout) : base(departurePageType, enableDepartureFilterLayout) { }

        protected override void InitSummaryHeaderLayout()
        {
            // Clears the definitions so that the two auto rows added below are the only ones in
            // the grid.
            RowDefinitions.Clear();
            ColumnDefinitions.Clear();

            RowDefinitions.Add(new RowDefinition
            {
                Height = GridLength.Auto
            });

            RowDefinitions.Add(new RowDefinition
            {
                Height = GridLength.Auto
            });

            // The recognizer is attached to the whole header, so a tap anywhere on it, not only on
            // the edit container, raises Edit_Tapped.
            TapGestureRecognizer gestureRecognizer = new TapGestureRecognizer();
            gestureRecognizer.Tapped += Edit_Tapped;
            GestureRecognizers.Add(gestureRecognizer);

            BackgroundColor = (Color)Application.Current.Resources["PrimaryColor"];

            Grid gridDateTimeAndDeparturePoint = new Grid();

            gridDateTimeAndDeparturePoint.RowDefinitions.Add(new RowDefinition
            {
                Height = GridLength.Auto
            });

            gridDateTimeAndDeparturePoint.RowDefinitions.Add(new RowDefinition
            {
                Height = GridLength.Auto
            });

            // A default ColumnDefinition is also one star wide, so columns 0 and 1 split the
            // remaining width equally and column 2 stays fixed at 40.
            gridDateTimeAndDeparturePoint.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = new GridLength(1.0f, GridUnitType.Star)
            });

            gridDateTimeAndDeparturePoint.ColumnDefinitions.Add(new ColumnDefinition());

            gridDateTimeAndDeparturePoint.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = new GridLength(40)
            });

            gridDateTimeAndDeparturePoint.Children.Add(_dateTimeLabel, 0, 0);

            gridDateTimeAndDeparturePoint.Children.Add(_dateTime, 1, 0);

            gridDateTimeAndDeparturePoint.Children.Add(_departurePointLabel, 0, 1);

            gridDateTimeAndDeparturePoint.Children.Add(_departurePoint, 1, 1);

            // Right and bottom bounds are exclusive: column 2 only, rows 0 and 1, so the edit
            // control sits beside both label/value pairs.
            gridDateTimeAndDeparturePoint.Children.Add(_editContainer, 2, 3, 0, 2);

            Children.Add(gridDateTimeAndDeparturePoint, 0, 0);

            var filterLayout = GetFilterLayout();

            // When DepartureFilterLayout is null, the second auto row stays empty and takes no
            // height.
            if (DepartureFilterLayout != null)
            {
                Children.Add(filterLayout, 0, 1);
            }
        }

        protected override void InitDefaultHeaderLayout()
        {
            RowDefinitions.Clear();
            ColumnDefinitions.Clear();

            BackgroundColor = (Color)Application.Current.Resources["PrimaryColor"];

            RowDefinitions.Add(new RowDefinition
            {
                Height = GridLength.Auto
            });

            RowDefinitions.Add(new RowDefinition
            {
                Height = GridLength.Auto
            });

            ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = new GridLength(1, GridUnitType.Star)
            });

            Children.Add(GetDateTimeView(), 0, 0);

            Children.Add(GetDepartureHeaderView(), 0, 1);
        }

        protected override View GetDateTimeView()
        {
            var dateTimeHeaderView = new Grid
            {
                BackgroundColor = (Color)Application.Current.Resources["PrimaryColor"],
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(12, 0)
            };

            // Rows 0 and 2 are 3-unit spacers; the button goes into the auto-sized row 1 through
            // RowProperty.
            dateTimeHeaderView.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3, GridUnitType.Absolute) });
            dateTimeHeaderView.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            dateTimeHeaderView.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3, GridUnitType.Absolute) });

            // Column 0 has the default star width and takes the remaining space; column 1 is
            // auto-sized for a refresh or search view.
            dateTimeHeaderView.ColumnDefinitions.Add(new ColumnDefinition());
            dateTimeHeaderView.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });

            _dateTimeButton = DateTimeButton.CreateInstance();
            _dateTimeButton.VerticalOptions = LayoutOptions.FillAndExpand;
            _dateTimeButton.TextColor = (Color)Application.Current.Resources["SecondaryTextColor"];
            _dateTimeButton.SetAutomationProperties(_departurePageType + ".View.DateTime");
            _dateTimeButton.IsDepArrChoiceEnabled = !AppConfig.Instance.Departures_SuppressDepArrChoice;
            _dateTimeButton.SetValue(Grid.RowProperty, 1);

            dateTimeHeaderView.Children.Add(_dateTimeButton);

            // With auto-start on, every page type except STATIC_DEPARTURE gets a refresh view.
            // With it off, STATIC_DEPARTURE gets a search view, TIMED_DEPARTURE gets a refresh
            // view, and any other type gets neither.
            if (AppConfig.Instance.DepartureCalculation_StartAutomatically)
            {
                if (!_departurePageType.Equals(DeparturePageType.STATIC_DEPARTURE))
                {
                    dateTimeHeaderView.Children.Add(GetRefreshView());
                }
            }
            else
            {
                if (_departurePageType.Equals(DeparturePageType.STATIC_DEPARTURE))
                {
                    dateTimeHeaderView.Children.Add(GetSearchView());
                }
                else
                {
                    if (_departurePageType.Equals(DeparturePageType.TIMED_DEPARTURE))
                        dateTimeHeaderView.Children.Add(GetRefreshView());
                }
            }
                
            return dateTimeHeaderView;
        }
    }
}
