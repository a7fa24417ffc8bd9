/*
 * An empty class that OpenOpdrachtViewModel sends as the MessagingCenter sender.
 */
namespace caldeVia.Models
{
    class Message
    {
    }
}
