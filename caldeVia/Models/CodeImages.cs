/*
 * A bindable entry for one product code: the code, cached drawing bytes and Omschrijving, plus a
 * button colour whose setter is the only one here that raises change notification.
 */
using Telerik.XamarinForms.Common;
using Xamarin.Forms;

namespace caldeVia.Models
{
    public class CodeImages : NotifyPropertyChangedBase
    {
        public string Code { get; set; }
        public byte[] Image { get; set; }
        public string Omschrijving { get; set; }
        private System.Drawing.Color _kleur;
        public System.Drawing.Color Kleur
        {
            get { return _kleur; }
            set
            {
                _kleur = value;
                OnPropertyChanged("Kleur");
            }
        }
    }
}
