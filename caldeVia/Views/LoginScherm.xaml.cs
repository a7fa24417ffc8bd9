/*
 * Login page that passes the add-mode flag, its callback and the page's Navigation to a view
 * model, then picks a platform-specific landscape or portrait background image whenever its size
 * changes.
 */
using System;
using Microsoft.AppCenter.Analytics;
using Xamarin.Forms;

using caldeVia.ViewModels;

namespace caldeVia.Views
{
    public partial class LoginScherm : ContentPage
    {
        public LoginScherm(bool toevoegen, Action onToevoegen)
        {
            InitializeComponent();
            

            BindingContext = new LoginSchermViewModel
            {
                IsToevoegen = toevoegen,
                Navigation = Navigation,
                OnToevoegen = onToevoegen
            };
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Runs on every size allocation, including rotation; platforms other than iOS and
            // Android keep the current image Source.
            switch(Device.RuntimePlatform)
            {
                case Device.iOS:
                    // Equal width and height counts as portrait, for example 800 by 800.
                    if (width > height)
                        imgBackground.Source = "Default-Landscape.png";
                    else
                        imgBackground.Source = "Default-Portrait.png";
                    break;

                case Device.Android:
                    if (width > height)
                        imgBackground.Source = "BGLandscape.png";
                    else
                        imgBackground.Source = "BGPortrait.png";

                    break;
            }
        }

    }
}
