/*
 * Keeps the OpdrDoorvoer records of the current Opdracht in a bound list for a page. The list is
 * loaded from App.Database each time the page appears, and is kept in step through MessagingCenter
 * messages for added, changed and removed records. Two commands open an edit page for a tapped
 * record or a new one, choosing EditDoorvoer or EditDoorvoerV1 by the Opdracht's ContentVersie.
 * CurrentOpdracht must be set before the page appears or a command runs, since both read it
 * without a null check.
 */
using caldeVia.Helpers;
using caldeVia.Models;
using caldeVia.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;


namespace caldeVia.ViewModels
{
    class DoorvoerLijstViewModel : BaseViewModel
    {
        private ObservableCollection<OpdrDoorvoer> _items;

        public DoorvoerLijstViewModel()
        {
            EditDoorvoerCommand = new Command(OnEditDoorvoer);
            ToevoegenCommand = new Command(Toevoegen);
            PageAppearingCommand = new Command(ExecuteOnAppearing);
            StatusTekst = "Ophalen gegevens...";
            StatusVisible = true;

            // Each handler is registered against this instance, so only messages with the matching
            // name and payload type reach it.
            MessagingCenter.Subscribe<Message, OpdrDoorvoer>(this, "DoorvoerToegevoegd", (sender, value) =>
            {
                Items.Add(value);
                MessagingCenter.Send(new Message(), "OpdrachtenGewijzigd");
            });

            MessagingCenter.Subscribe<Message, OpdrDoorvoer>(this, "DoorvoerGewijzigd", (sender, value) =>
            {
                // SingleOrDefault throws if two items share the same Id.
                var item = Items.SingleOrDefault(i => i.Id == value.Id);
                if (item != null)
                {
                    int index = Items.IndexOf(item);
                    if (index >= 0)
                    {
                        // Replacing by index raises a Replace change, so the bound row shows the
                        // new object.
                        Items[index] = value;
                    }
                    // Unlike the removal handler, this sends OpdrachtenGewijzigd only when a
                    // matching item was found.
                    MessagingCenter.Send(new Message(), "OpdrachtenGewijzigd");
                }
            });

            MessagingCenter.Subscribe<Message, int>(this, "DoorvoerVerwijderd", (sender, value) =>
            {
                var item = Items.SingleOrDefault(i => i.Id == value);
                if (item != null)
                {
                    Items.Remove(item);
                }
                // Sent even when no item with that Id was in the list.
                MessagingCenter.Send(new Message(), "OpdrachtenGewijzigd");
            });
        }

        private async void ExecuteOnAppearing()
        {
            await Task.Run(() =>
            {
                // Reads off the UI thread; deleted openings are filtered out and the rest are
                // ordered by opening number. The bound list is replaced on the UI thread.
                var list = App.Database.GetOpdrDoorvoeren(CurrentOpdracht.Id).Where(d => d.Verwijderd == false).OrderBy(d => d.DoorvoerNummer).ToList();
                // Setting Items here, rather than filling the old collection, also runs the
                // setter's status logic.
                Device.BeginInvokeOnMainThread(() => Items = new ObservableCollection<OpdrDoorvoer>(list));
            });
        }

        public ObservableCollection<OpdrDoorvoer> Items
        {
            get => _items;
            set
            {
                _items = value;
                OnPropertyChanged(nameof(Items));
                // An empty list turns the loading text into the no-openings message; a non-empty
                // list hides the status.
                if (_items.Count > 0)
                {
                    StatusVisible = false;
                }
                else
                {
                    StatusTekst = "Nog geen sparingen aanwezig";
                    StatusVisible = true;
                }
            }
        }

        public Opdracht CurrentOpdracht { get; set; }

        public ICommand EditDoorvoerCommand { get; set; }
        private async void OnEditDoorvoer(object clickedItem)
        {
            // A null item returns quietly; any other non-OpdrDoorvoer argument makes the cast
            // throw.
            var doorvoer = (OpdrDoorvoer)clickedItem;
            if (doorvoer == null)
                return;

            if (!App.BasisGegevensGeladen)
            {
                App.Toast("Geen basisgegevens geladen\nVervers deze eerst in het Instellingen scherm");
                return;
            }

            App.Database.WriteLog($"Start bewerken sparing {doorvoer.Uid}, project {doorvoer.OpdrachtId}");

            // Editing passes true as the second argument, while Toevoegen passes false for a new
            // record.
            if (CurrentOpdracht.ContentVersie == 2)
                await Navigation.PushAsync(new EditDoorvoer(doorvoer, true, CurrentOpdracht.TekeningAanwezig));
            else
                await Navigation.PushAsync(new EditDoorvoerV1(doorvoer, true, CurrentOpdracht.TekeningAanwezig));
        }

        public ICommand ToevoegenCommand { get; set; }
        private async void Toevoegen()
        {
            // When the base data is missing, adding shows a modal alert, while editing shows only
            // a toast.
            if (!App.BasisGegevensGeladen)
            {
                await Application.Current.MainPage.DisplayAlert("Geen basis gegevens", "Ververs eerst onder Instellingen de basisgegevens.", "OK");
                return;
            }

            // The new record is only built here; Items gains it only when a DoorvoerToegevoegd
            // message arrives.
            var doorvoer = new OpdrDoorvoer()
            {
                OpdrachtId = CurrentOpdracht.Id,
                DatumUitvoer = DateTime.Now,
                NaamMonteur = Settings.Monteur
            };
            App.Database.WriteLog($"Start nieuwe sparing {doorvoer.Uid}, project {doorvoer.OpdrachtId}");

            if (CurrentOpdracht.ContentVersie == 2)
                await Navigation.PushAsync(new EditDoorvoer(doorvoer, false, CurrentOpdracht.TekeningAanwezig));
            else
                await Navigation.PushAsync(new EditDoorvoerV1(doorvoer, false, CurrentOpdracht.TekeningAanwezig));
        }
    }
}
