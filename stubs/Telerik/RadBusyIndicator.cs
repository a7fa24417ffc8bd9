// Stand-in for Telerik UI for Xamarin (not served): RadBusyIndicator, which shows its Content and,
// while IsBusy, a running activity indicator over it.
using Xamarin.Forms;

namespace Telerik.XamarinForms.Primitives
{
    public class RadBusyIndicator : ContentView
    {
        public static readonly BindableProperty IsBusyProperty =
            BindableProperty.Create(nameof(IsBusy), typeof(bool), typeof(RadBusyIndicator), false);

        public static readonly BindableProperty AnimationContentColorProperty =
            BindableProperty.Create(nameof(AnimationContentColor), typeof(Color), typeof(RadBusyIndicator), Color.Default);

        public static readonly BindableProperty AnimationContentHeightRequestProperty =
            BindableProperty.Create(nameof(AnimationContentHeightRequest), typeof(double), typeof(RadBusyIndicator), -1d);

        public static readonly BindableProperty AnimationContentWidthRequestProperty =
            BindableProperty.Create(nameof(AnimationContentWidthRequest), typeof(double), typeof(RadBusyIndicator), -1d);

        public static readonly BindableProperty AnimationTypeProperty =
            BindableProperty.Create(nameof(AnimationType), typeof(AnimationType), typeof(RadBusyIndicator), AnimationType.Animation4);

        public RadBusyIndicator()
        {
            // The template keeps Content as the caller's view and lays the indicator over it.
            ControlTemplate = new ControlTemplate(BuildTemplate);
        }

        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }

        public Color AnimationContentColor
        {
            get => (Color)GetValue(AnimationContentColorProperty);
            set => SetValue(AnimationContentColorProperty, value);
        }

        public double AnimationContentHeightRequest
        {
            get => (double)GetValue(AnimationContentHeightRequestProperty);
            set => SetValue(AnimationContentHeightRequestProperty, value);
        }

        public double AnimationContentWidthRequest
        {
            get => (double)GetValue(AnimationContentWidthRequestProperty);
            set => SetValue(AnimationContentWidthRequestProperty, value);
        }

        public AnimationType AnimationType
        {
            get => (AnimationType)GetValue(AnimationTypeProperty);
            set => SetValue(AnimationTypeProperty, value);
        }

        /// <summary>
        /// AnimationType is stored but never read, so this stub always shows a plain
        /// ActivityIndicator, whereas Telerik draws the animation that AnimationType chooses.
        /// </summary>
        object BuildTemplate()
        {
            var indicator = new ActivityIndicator
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            indicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding(nameof(IsBusy), source: this));
            indicator.SetBinding(IsVisibleProperty, new Binding(nameof(IsBusy), source: this));
            indicator.SetBinding(ActivityIndicator.ColorProperty, new Binding(nameof(AnimationContentColor), source: this));
            indicator.SetBinding(HeightRequestProperty, new Binding(nameof(AnimationContentHeightRequest), source: this));
            indicator.SetBinding(WidthRequestProperty, new Binding(nameof(AnimationContentWidthRequest), source: this));

            var grid = new Grid();
            grid.Children.Add(new ContentPresenter());
            grid.Children.Add(indicator);
            return grid;
        }
    }
}
