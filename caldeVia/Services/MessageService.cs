using System.Threading.Tasks;
using caldeVia.ViewModels.Services;
using Xamarin.Forms;

namespace caldeVia.Services
{
    /// <summary>
    /// Shows the messages of the view models as alerts on the current main page.
    /// </summary>
    public class MessageService : IMessageService
    {
        public Task<bool> ShowAsync(string title, string message, string accept, string cancel)
        {
            return Application.Current.MainPage.DisplayAlert(title, message, accept, cancel);
        }

        public Task ShowAsync(string title, string message, string cancel)
        {
            return Application.Current.MainPage.DisplayAlert(title, message, cancel);
        }
    }
}
