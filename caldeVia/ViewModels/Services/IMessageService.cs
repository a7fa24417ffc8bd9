/*
 * Shows titled message dialogs asynchronously; the overload taking accept and cancel labels also
 * yields a bool.
 */
using System.Threading.Tasks;

namespace caldeVia.ViewModels.Services
{
    public interface IMessageService
    {
        Task<bool> ShowAsync(string title, string message, string accept, string cancel);

        Task ShowAsync(string title, string message, string cancel);

    }
}
