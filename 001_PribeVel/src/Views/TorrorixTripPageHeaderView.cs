/*
 * Lays out the trip search header in two forms on top of the inherited header grid. The default
 * form is editable, with origin, destination and optional via inputs plus a date-time row. The
 * summary form is compact and calls the edit handler when tapped. Both overrides add rows to the
 * header itself and then place child grids built from fields and views the base class supplies,
 * such as input controls, captions and image containers. The default form also chooses between a
 * refresh view and a search view from the app configuration and the page type.
 */
using System;
using Com.Mentz.Common.CompanionObjects;
using Com.Mentz.Common.Efa;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.Exceptions;
using Com.Mentz.Common.I18n;
using Com.Mentz.Common.Logging;
using Com.Mentz.Common.Util;
using Com.Mentz.Common.Util.Helpers;
using Com.Mentz.Common.Util.WeakEventManager;
using Com.Mentz.Companion.Clients;
using Com.Mentz.Companion.Logic;
using Com.Mentz.Companion.Logic.Directions;
using Com.Mentz.Companion.Views;
using Com.Mentz.Companion.Views.Adapters;
using Com.Mentz.Companion.Views.Helper;
using Xamarin.Forms;
using static Com.Mentz.Companion.Views.TripPageHeaderView;

namespace PribeVel.Views
{
    public class TorrorixTripPageHeaderView: TripPageHeaderView
    {
        #region Constructor
        public TorrorixTripPageHeaderView(TripPageType tripPageType) : base(tripPageType)
        { 
        }
        #endregion

        /// <summary>
        /// Diese Methode erstellt die Views und Layouts für die Default Ansicht (Eingabe) des Header-Layouts.
        ///  </summary>
        protected override void InitDefaultHeaderLayout()
        {
            this.BackgroundColor = (Color)Application.Current.Resources["PrimaryColor"];

            // The header gets two equal star rows, so the date-time band and the input grid each
            // take half the header height.
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            // Layout für das Eingabfeld erstellen, der Header wird aus zwei Layouts zusammengesetzt
            Grid inputLayout = new Grid
            {
                BackgroundColor = (Color)Application.Current.Resources["PrimaryColor"]
            };
            inputLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3, GridUnitType.Absolute) });
            inputLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }); // Origin
            inputLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }); // Destination
            inputLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }); // Via
            inputLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }); // filter settings
            inputLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3, GridUnitType.Absolute) });
            // Columns are 53 units for the row captions, the remaining width for the inputs, and
            // 40 units on the right for the return-trip and via image containers.
            inputLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(53, GridUnitType.Absolute) });
            inputLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            inputLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40, GridUnitType.Absolute) });
            inputLayout.Children.Add(_originLabel, 0, 1);
            inputLayout.Children.Add(OriginPointInput, 1, 1);

            if (_returnTripImageContainer != null)
            {
                // The return-trip image spans column 2 from the origin row down. With via
                // available the bottom edge is 3, covering rows 1–2. Without via the bottom edge
                // is 4, covering rows 1–3, which includes the unused via row.
                int rowSpanCount = 2;
                if (!IsViaAvailable()) rowSpanCount = 3;
                inputLayout.Children.Add(_returnTripImageContainer, 2, 3, 1, 1 + rowSpanCount);                
            }
            inputLayout.Children.Add(_destinationLabel, 0, 2);
            inputLayout.Children.Add(DestinationPointInput, 1, 2);
            // Each image container is optional and is skipped when it is null.
            if (_addViaImageContainer != null)
            {
                inputLayout.Children.Add(_addViaImageContainer, 2, 2);
            }
            // Without via, row 3 keeps its star height but holds no via caption or input.
            if (IsViaAvailable())
            {
                inputLayout.Children.Add(_viaLabel, 0, 3);
                inputLayout.Children.Add(ViaPointInput, 1, 3);
                if (_removeViaImageContainer != null)
                {
                    inputLayout.Children.Add(_removeViaImageContainer, 2, 3);
                }
            }

            // The changed-settings view spans all three columns of row 4, the filter-settings row.
            inputLayout.Children.Add(_changedSettingsView, 0, 3, 4, 5);

            // Layout für den Hintergrund der TimeButtons erstellen
            Grid lowerLayout = new Grid
            {
                BackgroundColor = (Color)Application.Current.Resources["PrimaryColor"],
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(12, 0)
            };
            // The lower grid uses the same 3-unit spacers around one star row. Its first column
            // has the default width, and the date-time button sits there in row 1.
            lowerLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3, GridUnitType.Absolute) });
            lowerLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            lowerLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3, GridUnitType.Absolute) });
            lowerLayout.ColumnDefinitions.Add(new ColumnDefinition());
            lowerLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            lowerLayout.Children.Add(_dateTimeButton, 0, 1);

            // With automatic calculation, non-favourite pages get a refresh view and favourite
            // pages get none. Without automatic calculation, favourite pages get a search view and
            // all other pages a refresh view.
            if (AppConfig.Instance.TripCalculation_StartAutomatically)
            {
                if (!_tripType.Equals(TripPageHeaderView.TripPageType.Favourite))
                {
                    // Added without row or column: the view keeps the cell the base gives it,
                    // beside the date time button.
                    lowerLayout.Children.Add(GetRefreshView());
                }
            }
            else
            {
                if (_tripType.Equals(TripPageHeaderView.TripPageType.Favourite))
                {
                    lowerLayout.Children.Add(GetSearchView());
                }
                else
                {
                    lowerLayout.Children.Add(GetRefreshView());
                }
            }

            // zusammensetzen des Headers
            this.Children.Add(lowerLayout, 0, 0);
            // Row 0 takes the date-time band and row 1 the inputs, so the time controls render
            // above the origin field.
            this.Children.Add(inputLayout, 0, 1);
        }

        /// <summary>
        /// Diese Methode erstellt die Views und Layouts für die Summary Ansicht (Überischt) des Header-Layouts.
        /// </summary>
        protected override void InitSummaryHeaderLayout()
        {
            // The summary form uses a single star row, so the container fills the whole header.
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            // Layout für die Zusammenfassung des Eingabefelds erstellen
            Grid containerLayout = new Grid
            {
                BackgroundColor = (Color)Application.Current.Resources["PrimaryColor"]
            };
            // Tapping anywhere on the container, not only on the edit container, calls
            // Edit_Tapped.
            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += Edit_Tapped;
            containerLayout.GestureRecognizers.Add(tapGestureRecognizer);

            // erstelle einen virtuellen Rahmen für die "Aktuellen Abfrage" die später sichtbar sind           
            containerLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            // Columns are a flexible caption width, a 6-unit column and a 40-unit column for the
            // edit container. Rows are a 3-unit top spacer, five equal rows for date-time, origin,
            // destination, via and changed settings, and a 6-unit bottom spacer.
            containerLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(6, GridUnitType.Absolute) });
            containerLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40, GridUnitType.Absolute) });
            containerLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3, GridUnitType.Absolute) });
            containerLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            containerLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            containerLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            containerLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            containerLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            containerLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(6, GridUnitType.Absolute) });

            // einsetzen der Views in das Layout der Zusammenfassung
            containerLayout.Children.Add(_dateTimeLabel, 0, 1);
            // Captions go in column 0 and values in column 1, one pair per star row starting at
            // row 1.
            containerLayout.Children.Add(_dateTime, 1, 1);
            containerLayout.Children.Add(_originLabel, 0, 2);
            containerLayout.Children.Add(_origin, 1, 2);
            // The edit container occupies column 2 across the origin and destination rows, rows
            // 2–3.
            containerLayout.Children.Add(_editContainer, 2, 3, 2, 4);
            containerLayout.Children.Add(_destinationLabel, 0, 3);
            containerLayout.Children.Add(_destination, 1, 3);
            // Unlike the default form, the via pair is added here without an IsViaAvailable check.
            containerLayout.Children.Add(_viaLabel, 0, 4);
            containerLayout.Children.Add(_via, 1, 4);
            containerLayout.Children.Add(_changedSettingsLabel, 0, 5);
            // Changed settings span columns 1–2 of row 5, so they also use the edit column, which
            // holds nothing in that row.
            containerLayout.Children.Add(_changedSettings, 1, 3, 5, 6);
            this.Children.Add(containerLayout);
        }
    }
}
