/*
 * Sets up the page for viewing or editing an OpdrDoorvoer item. The constructor binds the page to
 * an EditDoorvoerViewModel holding the item, its flags and this page's navigation, and relays
 * "OpmerkingVeranderd" and "LocatieVeranderd" messages into that view model.
 */
using System;
using caldeVia.Models;
using caldeVia.Services;
using caldeVia.ViewModels;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caldeVia.Views
{
    public partial class EditDoorvoer : ContentPage
    {
        private readonly EditDoorvoerViewModel _vm;

        public EditDoorvoer(OpdrDoorvoer item, bool edit, bool tekeningAanwezig)
        {
            InitializeComponent();

            // The handler reads _vm only when a message arrives, so it uses the view model
            // assigned further down.
            MessagingCenter.Subscribe<Message, string>(this, "OpmerkingVeranderd", (sender, value) =>
            {
                _vm.Opmerkingen = value;
            });

            // The array must hold at least two values: X at index 0 and Y at index 1.
            MessagingCenter.Subscribe<Message, int[]>(this, "LocatieVeranderd", (sender, values) =>
            {
                _vm.CoordinaatX = values[0];
                _vm.CoordinaatY = values[1];
            });

            NavigationPage.SetHasBackButton(this, false);
            _vm = new EditDoorvoerViewModel()
            {
                EditItem = item,
                Editmode = edit,
                TekeningAanwezig = tekeningAanwezig,
                ToonProductPagina = async code => await Navigation.PushAsync(new ToonProductPagina(code)),
                Navigation = Navigation
            };
            BindingContext = _vm;
        }
    }
}
