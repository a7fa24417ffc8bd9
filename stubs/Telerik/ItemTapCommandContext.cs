// Stand-in for Telerik UI for Xamarin (not served): the parameter RadListView hands to its ItemTapCommand.
namespace Telerik.XamarinForms.DataControls.ListView.Commands
{
    public class ItemTapCommandContext
    {
        /// <summary>The tapped item.</summary>
        public object Item { get; set; }
    }
}
