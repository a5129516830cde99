/*
 * A progress bar subclass that keeps a bindable BarColor property, marked obsolete in favour of
 * ProgressColor.
 */
using System;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class ProgressBar : Xamarin.Forms.ProgressBar
    {
        [Obsolete("As of 06 SEP 2019 use 'ProgressColorProperty' Instead")]
        public static BindableProperty BarColorProperty = BindableProperty.Create("BarColor", typeof(Color), typeof(ProgressBar), new Color());

        [Obsolete("As of 06 SEP 2019 use 'ProgressColor' Instead")]
        public Color BarColor
        {
            get { return (Color)GetValue(BarColorProperty); }
            set { SetValue(BarColorProperty, value); }
        }
    }
}
