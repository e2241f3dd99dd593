// Stand-in for the Android OS API (Mono.Android) that the activity calls. No device runs here:
// the host (the example, a test) plays Android's part through Instrumentation, and the device's
// API level and shortcut list live in these classes.
using System;
using System.Collections.Generic;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public bool MainLauncher { get; set; }
        public bool Exported { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
    }

    public class Activity : Android.Content.Context
    {
        public Android.Content.Intent Intent { get; set; }

        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState)
        {
        }

        internal void PerformCreate(Android.OS.Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
        }
    }

    /// <summary>Android's hook for driving an activity's lifecycle from outside.</summary>
    public class Instrumentation
    {
        public void CallActivityOnCreate(Activity activity, Android.OS.Bundle icicle)
        {
            activity.PerformCreate(icicle);
        }
    }
}

namespace Android.Content
{
    public class Context
    {
        public const string ShortcutService = "shortcut";

        private static readonly Android.Content.PM.ShortcutManager s_shortcutManager = new Android.Content.PM.ShortcutManager();

        public object GetSystemService(string name)
        {
            return name == ShortcutService ? s_shortcutManager : null;
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 0x00008000,
        NewTask = 0x10000000
    }

    public class Intent
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";

        private readonly Dictionary<string, string> _extras = new Dictionary<string, string>();

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
        }

        public string Action { get; private set; }
        public Type ComponentType { get; }
        public ActivityFlags Flags { get; private set; }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            _extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name)
        {
            return _extras.TryGetValue(name, out var value) ? value : null;
        }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x0080,
        ScreenSize = 0x0400
    }

    public enum LaunchMode
    {
        SingleTask = 2
    }

    public enum ScreenOrientation
    {
        Portrait = 1
    }

    public class ShortcutInfo
    {
        private ShortcutInfo()
        {
        }

        public string Id { get; private set; }
        public string ShortLabel { get; private set; }
        public string LongLabel { get; private set; }
        public Android.Graphics.Drawables.Icon Icon { get; private set; }
        public Android.Content.Intent Intent { get; private set; }

        public class Builder
        {
            private readonly ShortcutInfo _shortcut = new ShortcutInfo();

            public Builder(Android.Content.Context context, string id)
            {
                _shortcut.Id = id;
            }

            public Builder SetShortLabel(string shortLabel)
            {
                _shortcut.ShortLabel = shortLabel;
                return this;
            }

            public Builder SetLongLabel(string longLabel)
            {
                _shortcut.LongLabel = longLabel;
                return this;
            }

            public Builder SetIcon(Android.Graphics.Drawables.Icon icon)
            {
                _shortcut.Icon = icon;
                return this;
            }

            public Builder SetIntent(Android.Content.Intent intent)
            {
                _shortcut.Intent = intent;
                return this;
            }

            /// <summary>
            /// Returns the builder's single ShortcutInfo on every call, so a setter called after
            /// Build still changes the shortcut already built. Android's Builder creates a new
            /// ShortcutInfo on each build.
            /// </summary>
            public ShortcutInfo Build()
            {
                return _shortcut;
            }
        }
    }

    /// <summary>The launcher's list of the app's dynamic shortcuts.</summary>
    public class ShortcutManager
    {
        private List<ShortcutInfo> _dynamicShortcuts = new List<ShortcutInfo>();

        public IList<ShortcutInfo> DynamicShortcuts => _dynamicShortcuts.AsReadOnly();

        /// <summary>
        /// Always keeps a copy of every shortcut it is given and returns true. Android instead
        /// returns false when the app is rate-limited and throws when the list exceeds the maximum
        /// number of shortcuts.
        /// </summary>
        public bool SetDynamicShortcuts(IList<ShortcutInfo> shortcutInfoList)
        {
            _dynamicShortcuts = new List<ShortcutInfo>(shortcutInfoList);
            return true;
        }
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }

    public enum BuildVersionCodes
    {
        N = 24,
        NMr1 = 25,
        UpsideDownCake = 34
    }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>The device's API level; this stand-in's device is a current one.</summary>
            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.UpsideDownCake;
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Icon
    {
        private Icon(int resId)
        {
            ResId = resId;
        }

        public int ResId { get; }

        public static Icon CreateWithResource(Android.Content.Context context, int resId)
        {
            return new Icon(resId);
        }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>On Android this takes the ids of the app's libraries; the ids here are final.</summary>
        public static void UpdateIdValues()
        {
        }
    }
}

// Imported by the activity, nothing used.
namespace Android.Content.Res { }
namespace Java.Lang { }
namespace ZXing.Net.Mobile.Forms.Android { }
