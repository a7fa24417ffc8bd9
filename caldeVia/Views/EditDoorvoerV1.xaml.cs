/*
 * Code-behind for a page that edits an OpdrDoorvoer item: it binds a view model built from the
 * constructor arguments, and copies remark and location messages from MessagingCenter into it.
 */
using System;
using caldeVia.Models;
using caldeVia.ViewModels;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caldeVia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditDoorvoerV1 : ContentPage
    {
        private readonly EditDoorvoerViewModelV1 _vm;

        public EditDoorvoerV1(OpdrDoorvoer item, bool edit, bool tekeningAanwezig)
        {
            InitializeComponent();

            // The handlers read _vm only when a message arrives, so it is already assigned below
            // by then.
            MessagingCenter.Subscribe<Message, string>(this, "OpmerkingVeranderd", (sender, value) => {
                _vm.Opmerkingen = value;
            });

            // Index 0 holds X and index 1 holds Y.
            MessagingCenter.Subscribe<Message, int[]>(this, "LocatieVeranderd", (sender, values) => {
                _vm.CoordinaatX = values[0];
                _vm.CoordinaatY = values[1];               
            });

            //REMOVE BACK BUTTON
            NavigationPage.SetHasBackButton(this, false);

            _vm = new EditDoorvoerViewModelV1() {EditItem = item, Editmode = edit, TekeningAanwezig = tekeningAanwezig, Navigation = Navigation};
            BindingContext = _vm;
        }     
        
       
    }
}
