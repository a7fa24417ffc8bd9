/*
 * Drives the app through a phone session to test two screens: marking an item's spot on a project
 * drawing, and the product-drawing page for the codes an item's choices leave. Each test reaches
 * the item list through NaarSparingen, then reads the screen with Markeerscherm, Plek and Beeld.
 * It compares what shows with the service store's images or with coordinates saved in
 * App.Database. Taps are in units of the 360x640 view, the dot's bounds are fractions of that
 * view, and saved coordinates are in drawing units.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using caldeVia.ViewModels;
using caldeVia.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace caldeVia.Tests
{
    /// <summary>The spot on the drawing (GetDoorvoerLocation) and the product drawings (ToonProductPagina).</summary>
    public class TekeningTests
    {
        /// <summary>Logs in as jan, loads base data, opens project 101 and shows its items (Sparingen).</summary>
        static void NaarSparingen(Telefoon telefoon)
        {
            telefoon.Login("jan", "jan123");
            telefoon.WachtOp("Projecten");
            telefoon.BasisGegevens();
            telefoon.ProjectOpenen("Zorgcentrum De Linde");
            Screen.Tap("Zorgcentrum De Linde");
            telefoon.WachtOp("Sparingen");
            // Seeing sticker S-0001 means the list has loaded its items and not just its title.
            Assert.True(Host.WaitFor(() => Screen.Texts().Contains("S-0001"), TimeSpan.FromSeconds(10)));
        }

        /// <summary>Opens an item's form, picks a choice and opens its product drawings once they are loaded.</summary>
        static ToonProductPaginaViewModel Producttekening(Telefoon telefoon, string sticker, string label, string keuze)
        {
            NaarSparingen(telefoon);
            Screen.Tap(sticker);
            telefoon.WachtOp("Sparing");
            Telefoon.Kies(label, keuze);
            Screen.Tap("Producttekening");
            var vm = (ToonProductPaginaViewModel)telefoon.WachtOp("Producttekening").BindingContext;
            // Busy clearing means the first fetch has ended, whether it succeeded or failed.
            Assert.True(Host.WaitFor(() => !vm.Busy, TimeSpan.FromSeconds(10)));
            return vm;
        }

        /// <summary>The Markeer page's drawing and the dot.</summary>
        static (MR.Gestures.Image, Xamarin.Forms.Image) Markeerscherm()
        {
            Assert.True(Host.WaitFor(() => Host.CurrentPage is GetDoorvoerLocation, TimeSpan.FromSeconds(10)));
            Host.WaitIdle();
            var laag = Screen.Find<MR.Gestures.AbsoluteLayout>();
            // Single throws unless there is exactly one drawing and one dot; the gesture image is
            // excluded from the second query so only the dot matches.
            return Host.Invoke(() => (laag.Children.OfType<MR.Gestures.Image>().Single(),
                laag.Children.OfType<Xamarin.Forms.Image>().Single(i => !(i is MR.Gestures.Image))));
        }

        static Point Plek(Xamarin.Forms.Image punt) => Host.Invoke(() =>
        {
            var b = Xamarin.Forms.AbsoluteLayout.GetLayoutBounds(punt);
            // Rounding to five places lets values such as 0.46625 compare exactly despite
            // floating-point error in the layout math.
            return new Point(Math.Round(b.X, 5), Math.Round(b.Y, 5));
        });

        /// <summary>What an image shows, loaded as the renderer loads it: nothing for no source; a load failure throws.</summary>
        static byte[] Beeld(Xamarin.Forms.Image image)
        {
            // A null Source gives a null stream through ?., so the method returns null rather than
            // an empty array.
            using var stream = ((StreamImageSource)Host.Invoke(() => image.Source))?.Stream(CancellationToken.None).Result;
            using var ms = new MemoryStream();
            stream?.CopyTo(ms);
            return stream == null ? null : ms.ToArray();
        }

        static byte[] ServiceBeeld(Telefoon telefoon, string code)
        {
            // Reads under the store's lock; Single fails if the code has no image or more than
            // one.
            lock (telefoon.Service.Store.Lock)
                return telefoon.Service.Store.ProductImages.Single(p => p.Code == code).Image;
        }

        [Fact]
        public void Markeer_TikOpTekeningEnOK_PlekKomtInSparing()
        {
            using var telefoon = new Telefoon();
            NaarSparingen(telefoon);
            Screen.Tap("Toevoegen");
            telefoon.WachtOp("Sparing");

            Screen.Tap("Markeer");
            var (tekening, punt) = Markeerscherm();
            Assert.NotNull(Beeld(tekening)); // the drawing, through ImageTools (SkiaSharp)
            // At the view's centre, x is 180/360 = 0.5 and y is (320-176)/288 = 0.5, so the dot
            // goes to the middle.
            Screen.TapAt(180, 320);
            Assert.True(punt.IsVisible);
            Assert.Equal(new Point(0.5, 0.5), Plek(punt));

            Screen.Pinch(2);
            Screen.Pan(36, 64);
            Assert.Equal((2.0, 36.0, 64.0), (tekening.Scale, tekening.TranslationX, tekening.TranslationY));
            Assert.True(punt.IsVisible);
            // Zoom 2 about the centre keeps drawing point 0.5 at (180,320); the pan moves it to
            // (216,384), which is 216/360 and 384/640.
            Assert.Equal(new Point(0.6, 0.6), Plek(punt));
            Screen.Tap("Reset");
            Assert.Equal((1.0, 0.0, 0.0), (tekening.Scale, tekening.TranslationX, tekening.TranslationY));
            Assert.Equal(new Point(0.5, 0.5), Plek(punt));

            Screen.Tap("OK");
            telefoon.WachtOp("Sparing");
            Assert.Contains("[Button] Gemarkeerd", Screen.Texts());
            Screen.Tap("Opslaan");
            telefoon.WachtOp("Sparingen");
            var item = App.Database.GetOpdrDoorvoeren(101).Single(d => d.DoorvoerNummer == 4);
            // The marked fraction 0.5,0.5 is saved in units of the 1000x800 drawing: 500 and 400.
            Assert.Equal((500, 400), (item.CoordinaatX, item.CoordinaatY));
            Assert.Empty(Host.Errors);
        }

        [Fact]
        public void Markeer_TikInMarge_GenegeerdEnPlekInTekeningEenheden()
        {
            using var telefoon = new Telefoon();
            NaarSparingen(telefoon);
            Screen.Tap("S-0001"); // stored at 120,340 of the 1000x800 drawing
            telefoon.WachtOp("Sparing");

            Screen.Tap("Gemarkeerd");
            var (tekening, punt) = Markeerscherm();
            // AspectFit puts the 1000x800 drawing in the 360x640 view at 360x288, 176 from the top and bottom.
            Assert.Equal(new Rectangle(0, 0, 360, 640), Host.Invoke(() => tekening.Bounds));
            Assert.True(punt.IsVisible);
            // 120/1000 = 0.12 across; 340/800 = 0.425 of 288 is 122.4, plus 176 gives 298.4, and
            // 298.4/640 = 0.46625.
            Assert.Equal(new Point(0.12, 0.46625), Plek(punt));
            // y 100 lies above the drawing's top at 176 and y 600 below its bottom at 464, so both
            // taps are ignored.
            Screen.TapAt(180, 100);
            Screen.TapAt(180, 600);
            Assert.Equal(new Point(0.12, 0.46625), Plek(punt));

            // y 392 is 216 into the 288-high drawing, 0.75, and x 90 is 0.25 of 360.
            Screen.TapAt(90, 176 + 216);
            Screen.Tap("OK");
            telefoon.WachtOp("Sparing");
            Screen.Tap("Opslaan");
            telefoon.WachtOp("Sparingen");
            var item = App.Database.GetOpdrDoorvoeren(101).Single(d => d.StickerNummer == "S-0001");
            // 0.25 x 1000 = 250 and 0.75 x 800 = 600 are what is saved.
            Assert.Equal((250, 600), (item.CoordinaatX, item.CoordinaatY));
        }

        [Fact]
        public void Producttekening_CodesWisselen_BeeldenEenmaalOpgehaald()
        {
            using var telefoon = new Telefoon();
            // Sparingruimte leaves one choice below it each: Brandwerend schuim, Steenwol, Coating; codes A1 and B2.
            var vm = Producttekening(telefoon, "S-0001", "Soort sparing", "Sparingruimte");
            var beeld = Screen.Find<Xamarin.Forms.Image>(i => i.Parent is MR.Gestures.AbsoluteLayout);
            Assert.Equal(ServiceBeeld(telefoon, "A1"), Beeld(beeld));
            Assert.Contains("Kernboring met brandwerende kit", Screen.Texts());
            Color Kleur(string code) => Screen.Find<Label>(l => l.Text == code).BackgroundColor;
            // The shown code's label is blue and the other dark gray, converted to a Forms Color.
            Assert.Equal((Color.Blue, (Color)System.Drawing.Color.DarkGray), (Kleur("A1"), Kleur("B2")));

            // B2 can't be fetched: A1's drawing and description go, with a message.
            var adres = caldeVia.Helpers.Settings.Url;
            // The fetch fails against this loopback address, as the expected alert shows; the real
            // address is restored afterwards.
            caldeVia.Helpers.Settings.Url = "http://127.0.0.1:9";
            Screen.Tap("B2");
            Assert.Equal("Fout bij ophalen tekening", telefoon.WachtOpAlert("Fout").Message);
            Assert.True(Host.WaitFor(() => !vm.Busy));
            Assert.Null(Beeld(beeld));
            Assert.DoesNotContain("Kernboring met brandwerende kit", Screen.Texts());
            caldeVia.Helpers.Settings.Url = adres;

            // With the real address back, going to A1 and then B2 again fetches B2 this time.
            Screen.Tap("A1");
            Host.WaitIdle();
            Screen.Tap("B2");
            Assert.True(Host.WaitFor(() => !vm.Busy && Screen.Texts().Contains("Sparingruimte met schuim, steenwol en coating"), TimeSpan.FromSeconds(10)));
            Assert.Equal(ServiceBeeld(telefoon, "B2"), Beeld(beeld));
            Assert.Equal(Color.Blue, Kleur("B2"));

            // A1 was fetched once: it still shows after the service has dropped it.
            var a1 = ServiceBeeld(telefoon, "A1");
            // With A1 gone from the store, a second tap can only show what the app kept from its
            // first fetch.
            lock (telefoon.Service.Store.Lock)
                telefoon.Service.Store.ProductImages.RemoveAll(p => p.Code == "A1");
            Screen.Tap("A1");
            Host.WaitIdle();
            Assert.Equal(a1, Beeld(beeld));
            Assert.Contains("Kernboring met brandwerende kit", Screen.Texts());

            Screen.Pinch(3);
            Screen.Pan(20, -10);
            // The product drawing takes the same pinch and pan as the Markeer drawing, and AnchorX
            // is 0.5.
            Assert.Equal((3.0, 0.5, 20.0, -10.0), (beeld.Scale, beeld.AnchorX, beeld.TranslationX, beeld.TranslationY));
            Screen.Tap("Reset");
            Assert.Equal((1.0, 0.0, 0.0), (beeld.Scale, beeld.TranslationX, beeld.TranslationY));
            Assert.Empty(Host.Errors);
        }

        [Fact]
        public void Producttekening_CodeZonderBeeld_ToontNietsEnStoptMetLaden()
        {
            using var telefoon = new Telefoon();
            // PIR schaal leaves one afwerking, Coating: code D5, which has no image.
            Producttekening(telefoon, "S-0003", "Isolatie", "PIR schaal");
            // The service has no image for D5: the page shows nothing and says so.
            Assert.Equal("Fout bij ophalen tekening", telefoon.WachtOpAlert("Fout").Message);
            Assert.Null(Beeld(Screen.Find<Xamarin.Forms.Image>(i => i.Parent is MR.Gestures.AbsoluteLayout)));
            // Only the title and Reset remain: no code labels or description show when the single
            // code has no image.
            Assert.Equal(new[] { "Page: Producttekening (ToonProductPagina)", "[ToolbarItem] Reset" }, Screen.Texts());
            Assert.Empty(Host.Errors);
        }
    }
}
