// Stand-in for Xamarin.Forms' Android platform (Xamarin.Forms.Platform.Android): Forms.Init
// installs platform services that run on this machine, and the activity loads the app, enables
// its main page as a renderer would, and keeps each alert the app shows until the user answers.
// No renderer draws anything: sizes are the views' own requests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void SetFlags(params string[] flags)
        {
            Device.SetFlags(flags);
        }

        public static void Init(Android.Content.Context activity, Android.OS.Bundle bundle)
        {
            Device.PlatformServices = new Platform.Android.AndroidPlatformServices();
            DependencyService.Register<ISystemResourcesProvider, Platform.Android.SystemResourcesProvider>();
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        private static FormsAppCompatActivity s_alertReceiver;

        public static int ToolbarResource { get; set; }

        /// <summary>Alerts shown and not yet answered, oldest first.</summary>
        public List<AlertArguments> PendingAlerts { get; } = new List<AlertArguments>();

        protected void LoadApplication(Application application)
        {
            if (s_alertReceiver != null)
            {
                MessagingCenter.Unsubscribe<Page, AlertArguments>(s_alertReceiver, Page.AlertSignalName);
            }
            s_alertReceiver = this;
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) => PendingAlerts.Add(alert));
            Application.Current = application;
            application.MainPage.IsPlatformEnabled = true;
        }

        /// <summary>The user taps the accept (true) or cancel (false) button of the oldest alert;
        /// the tap arrives on the main thread.</summary>
        public void AnswerAlert(bool accept)
        {
            var alert = PendingAlerts[0];
            PendingAlerts.RemoveAt(0);
            Device.BeginInvokeOnMainThread(() => alert.SetResult(accept));
        }
    }

    public class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary();
        }
    }

    public class AndroidPlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => false;

        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        /// <summary>Runs the action at once, as on the main thread's looper, with no context of the
        /// caller's: what it awaits goes on where the awaited task completes (for an alert, when
        /// the user answers it).</summary>
        public void BeginInvokeOnMainThread(Action action)
        {
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                var task = new Task(action);
                task.RunSynchronously(TaskScheduler.Default);
                task.GetAwaiter().GetResult();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        public Ticker CreateTicker()
        {
            return new StandInTicker();
        }

        public Assembly[] GetAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        public string GetHash(string input)
        {
            return GetMD5Hash(input);
        }

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(input))).Replace("-", "");
            }
        }

        /// <summary>Android's text sizes in dp.</summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Caption: return 12;
                case NamedSize.Title: return 24;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name)
        {
            return Color.Default;
        }

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            throw new NotSupportedException("No network on the stand-in platform.");
        }

        public IIsolatedStorageFile GetUserStoreForApplication()
        {
            throw new NotSupportedException("No isolated storage on the stand-in platform.");
        }

        public void OpenUriAction(Uri uri)
        {
            throw new NotSupportedException("No browser on the stand-in platform.");
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(state =>
            {
                if (!callback())
                {
                    timer.Dispose();
                }
            }, null, interval, interval);
        }

        public void QuitApplication()
        {
        }

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            return new SizeRequest(new Size(Math.Max(view.WidthRequest, 0), Math.Max(view.HeightRequest, 0)));
        }

        private class StandInTicker : Ticker
        {
            protected override void EnableTimer()
            {
            }

            protected override void DisableTimer()
            {
            }
        }
    }
}
