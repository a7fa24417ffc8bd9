/*
 * Base class for the app's view models. It raises PropertyChanged whenever Busy, StatusTekst or
 * StatusVisible is set, so bound views refresh, and it carries the page's INavigation and a
 * message service. Every one of the three setters raises the event even when the new value equals
 * the old one. The appearing and disappearing commands have protected setters, so only derived
 * classes assign them. FirstAppearing starts true.
 */
using System.ComponentModel;
using System.Windows.Input;
using caldeVia.Services;
using caldeVia.ViewModels.Services;
using Xamarin.Forms;

namespace caldeVia.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        private bool _busy;
        private string _statusTekst;
        private bool _statusVisible;

        public BaseViewModel()
        {
            FirstAppearing = true;
            // Each view model gets its own MessageService; the public setter lets a caller replace
            // it.
            MessageService = new MessageService();
        }

        public INavigation Navigation { get; set; }
        public IMessageService MessageService { get; set; }

        public ICommand PageAppearingCommand { get; protected set; }
        public ICommand PageDisappearingCommand { get; protected set; }

        public bool FirstAppearing { get; set; }

        public bool Busy
        {
            get => _busy;
            set
            {
                _busy = value;
                OnPropertyChanged("Busy");
            }
        }

        public string StatusTekst
        {
            get => _statusTekst;
            set
            {
                _statusTekst = value;
                OnPropertyChanged("StatusTekst");
            }
        }

        public bool StatusVisible
        {
            get => _statusVisible;
            set
            {
                _statusVisible = value;
                OnPropertyChanged("StatusVisible");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the handler is null, and nothing is raised. The name passed must
            // match the property name exactly, or bindings won't refresh.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
