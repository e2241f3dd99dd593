/*
 * Launch runs MainActivity's OnCreate through Instrumentation, with no saved state and a
 * main-action intent unless one is given. Descendants walks logical children depth first, with
 * each parent before its children. Find returns the first element that matches both type and
 * automation id. Tap fires every tap recognizer on a view.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using PribeVel.Droid;
using Xamarin.Forms;

// Xamarin.Forms keeps static state (Application.Current, Device.PlatformServices).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PribeVel.Tests
{
    /// <summary>Plays Android's part and walks the views the app built.</summary>
    internal static class Host
    {
        public static MainActivity Launch(Intent intent = null)
        {
            var activity = new MainActivity { Intent = intent ?? new Intent(Intent.ActionMain) };
            // Passing null saved state makes this a fresh start rather than a restore.
            new Instrumentation().CallActivityOnCreate(activity, null);
            return activity;
        }

        public static IEnumerable<Element> Descendants(Element root)
        {
            // Recursion yields each child before its own subtree, so Find returns the match
            // nearest the top of each branch.
            foreach (var child in ((IElementController)root).LogicalChildren)
            {
                yield return child;
                foreach (var descendant in Descendants(child))
                {
                    yield return descendant;
                }
            }
        }

        public static T Find<T>(Element root, string automationId) where T : Element
        {
            return Descendants(root).OfType<T>().FirstOrDefault(element => element.AutomationId == automationId);
        }

        public static void Tap(View view)
        {
            // ToList copies the recognizers first, so a handler that changes the view's
            // recognizers does not disturb the loop.
            foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
            {
                tap.SendTapped(view);
            }
        }
    }
}
