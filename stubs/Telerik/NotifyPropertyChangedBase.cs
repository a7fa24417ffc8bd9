// Stand-in for Telerik UI for Xamarin (not served): Telerik.XamarinForms.Common.NotifyPropertyChangedBase.
using System.ComponentModel;

namespace Telerik.XamarinForms.Common
{
    /// <summary>Base class for models that raise PropertyChanged.</summary>
    public abstract class NotifyPropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
