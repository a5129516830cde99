/*
 * Shared theme resources: XAML-loaded entries plus color constants and app name, version and
 * device details added at construction.
 */
#pragma warning disable 1591 // Disables warnings about missing XML comments
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public partial class DefaultTheme : ResourceDictionary
    {
        public const string AppNameKey = "AppName";
        public const string AppVersionKey = "AppVersion";

        // Colors
        public const string AccentColorString = "#F07E3B";
        public const string PrimaryColorString = "#0075BE";
        public const string PrimaryColorDarkString = "#0075BE";
        public const string PrimaryTextColorString = "#FFFFFF";

        /// <summary>
        /// Parsed once at type initialization, so code can use the color without a resource lookup.
        /// </summary>
        public static readonly Color AccentColor = Color.FromHex(AccentColorString);

        /// <summary>
        /// Building this shared instance reads Platform.DeviceInfo.Instance, so that must be
        /// available when DefaultTheme is first used.
        /// </summary>
        public static readonly DefaultTheme Instance = new DefaultTheme();

        public DefaultTheme()
        {
            // Loads the XAML resources before the computed entries below are added.
            InitializeComponent();
            this.TryAdd(AppNameKey, Platform.DeviceInfo.Instance.AppName);
            this.TryAdd("NewLine", Environment.NewLine);
            this.TryAdd(AppVersionKey, Platform.DeviceInfo.Instance.AppVersionName);
            this.TryAdd("DeviceInfo", Platform.DeviceInfo.Instance);
        }
    }
}
