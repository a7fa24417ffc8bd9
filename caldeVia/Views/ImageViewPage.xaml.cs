/*
 * Shows the given image bytes; the delete button runs VerwijderFoto, if a caller set it, and then
 * pops the top page from the main page's navigation.
 */
using System;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caldeVia.Views
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class ImageViewPage : ContentPage
  {
    public Action VerwijderFoto;

    public ImageViewPage(byte[] image)
    {
      InitializeComponent();
      
      imgImage.Source = ImageSource.FromStream(() => new MemoryStream(image));
    }
    
    private void BtnVerwijder_OnClicked(object sender, EventArgs e)
    {
      VerwijderFoto?.Invoke();
      Application.Current.MainPage.Navigation.PopAsync();
    }
  }
}
