/*
 * Launches the app once and checks what startup sets up: App as Application.Current, the
 * "torrorix" URI scheme and the toolbar layout. It also checks that CompanionObjectFactory maps
 * each base type to its Torrorix implementation. The other test classes build views through that
 * factory, so the types they get depend on these registrations.
 */
using Com.Mentz.Common.CompanionObjects;
using Com.Mentz.Common.Droid.Util;
using Com.Mentz.Common.Efa.Views;
using Com.Mentz.Companion.Efa.Views.Departures;
using Com.Mentz.Companion.Efa.Views.Trips;
using Com.Mentz.Companion.ViewModels.Departures;
using Com.Mentz.Companion.Views;
using PribeVel.ViewModels;
using PribeVel.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace PribeVel.Tests
{
    public class LaunchTests
    {
        [Fact]
        public void LaunchLoadsTheAppWithItsSchemeToolbarAndRegistrations()
        {
            Host.Launch();

            Assert.IsType<App>(Application.Current);
            Assert.Equal("torrorix", AndroidDeviceAndAppInfo.AppUriScheme);
            Assert.Equal(PribeVel.Droid.Resource.Layout.Toolbar, FormsAppCompatActivity.ToolbarResource);
            // Each assertion pairs a base type with the implementation the factory will create for
            // it.
            Assert.Equal(typeof(TorrorixDepartureView), CompanionObjectFactory.GetImplementationType(typeof(DepartureView)));
            Assert.Equal(typeof(TorrorixDepartureViewModel), CompanionObjectFactory.GetImplementationType(typeof(DepartureViewModel)));
            Assert.Equal(typeof(TorrorixDepartureViewModelSimple), CompanionObjectFactory.GetImplementationType(typeof(DepartureViewModelSimple)));
            Assert.Equal(typeof(TorrorixDeparturePageHeaderView), CompanionObjectFactory.GetImplementationType(typeof(DeparturePageHeaderView)));
            Assert.Equal(typeof(TorrorixTripPageHeaderView), CompanionObjectFactory.GetImplementationType(typeof(TripPageHeaderView)));
            // The name is qualified to pick the DisruptionPageHeaderView in Mentz.Companion.Views,
            // which this file does not import.
            Assert.Equal(typeof(TorrorixDisruptionPageHeaderView), CompanionObjectFactory.GetImplementationType(typeof(Mentz.Companion.Views.DisruptionPageHeaderView)));
            Assert.Equal(typeof(TorrorixTripEventVisualizer), CompanionObjectFactory.GetImplementationType(typeof(TripEventVisualizer)));
            Assert.Equal(typeof(TorrorixTripEventTimeHelper), CompanionObjectFactory.GetImplementationType(typeof(TripEventTimeHelper)));
            Assert.Equal(typeof(TorrorixTicketCustomizer), CompanionObjectFactory.GetImplementationType(typeof(TicketingCustomizer)));
        }
    }
}
