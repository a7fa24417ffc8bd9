// Stands in for Xamarin.Forms.Platform.Android's Platform and page renderers, headless: they put
// pages on the screen (IsPlatformEnabled, a size) and raise Appearing/Disappearing as pages come and
// go through MainPage changes, modal push/pop and NavigationPage/TabbedPage/FlyoutPage navigation.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Forms.Platform.Android
{
    internal static class Renderer
    {
        public static readonly Rectangle ScreenBounds = new Rectangle(0, 0, 360, 640);
        static Application _app;
        static List<Page> _shown = new List<Page>(); // the visible chain, root first, that has appeared
        static int _scheduled;

        public static void Attach(Application app)
        {
            if (_app != null)
            {
                _app.PropertyChanged -= OnChanged;
                _app.ModalPushed -= OnModal;
                _app.ModalPopped -= OnModal;
            }
            _app = app;
            _shown = new List<Page>();
            app.PropertyChanged += OnChanged;
            app.ModalPushed += OnModal;
            app.ModalPopped += OnModal;
        }

        /// <summary>The top modal page, else MainPage, followed down to the page shown.</summary>
        public static List<Page> VisibleChain()
        {
            var chain = new List<Page>();
            for (var page = _app?.NavigationProxy.ModalStack.LastOrDefault() ?? _app?.MainPage; page != null; page = Inner(page))
                chain.Add(page);
            return chain;
        }

        static Page Inner(Page page) => page switch
        {
            FlyoutPage f => f.Detail,
            IPageContainer<Page> c => c.CurrentPage,
            _ => null,
        };

        /// <summary>Brings the screen in line with the page tree: what left disappears, what came appears.</summary>
        public static void Reconcile()
        {
            Interlocked.Exchange(ref _scheduled, 0);
            var chain = VisibleChain();
            if (chain.SequenceEqual(_shown)) return;
            for (int i = _shown.Count - 1; i >= 0; i--)
                if (!chain.Contains(_shown[i])) _shown[i].SendDisappearing();

            for (int i = 0; i < chain.Count; i++) Show(chain[i], i == 0 ? null : chain[i - 1]);
            var leaf = chain.LastOrDefault();
            if (leaf != null && leaf != _shown.LastOrDefault()) Host.Print($"Page: {leaf.Title} ({leaf.GetType().Name})");
            var appeared = _shown;
            _shown = chain;
            // Page.SendAppearing forwards to a container's CurrentPage and does nothing for a page that has appeared.
            foreach (var page in chain) if (!appeared.Contains(page)) page.SendAppearing();
        }

        static void Show(Page page, Page parent)
        {
            Enable(page);
            if (parent == null)
            {
                page.DescendantAdded -= OnDescendantAdded;
                page.DescendantAdded += OnDescendantAdded;
                if (page.Bounds != ScreenBounds) page.Layout(ScreenBounds); else page.ForceLayout();
            }
            else
            {
                parent.ForceLayout();
                if (page.Width <= 0 || page.Height <= 0) page.Layout(new Rectangle(0, 0, parent.Width, parent.Height));
            }
        }

        /// <summary>Marks an element and its descendants as rendered, and watches containers for navigation.</summary>
        static void Enable(Element element)
        {
            if (element is VisualElement v && !v.IsPlatformEnabled) v.IsPlatformEnabled = true;
            if (element is Page page && Inner(page) != null || element is NavigationPage || element is FlyoutPage)
            {
                element.PropertyChanged -= OnChanged;
                element.PropertyChanged += OnChanged;
            }
            if (element is NavigationPage nav)
            {
                nav.Pushed -= OnNavigated; nav.Pushed += OnNavigated;
                nav.Popped -= OnNavigated; nav.Popped += OnNavigated;
                nav.PoppedToRoot -= OnNavigated; nav.PoppedToRoot += OnNavigated;
                nav.PushRequested -= OnNavigating; nav.PushRequested += OnNavigating;
                nav.PopRequested -= OnNavigating; nav.PopRequested += OnNavigating;
                nav.PopToRootRequested -= OnNavigating; nav.PopToRootRequested += OnNavigating;
            }
            foreach (var child in ((IElementController)element).LogicalChildren.ToList()) Enable(child);
        }

        static void OnDescendantAdded(object sender, ElementEventArgs e) => Enable(e.Element);
        static void OnNavigated(object sender, NavigationEventArgs e) => Schedule();

        /// <summary>Like a renderer, completes PushAsync/PopAsync once the pages have appeared/disappeared.</summary>
        static void OnNavigating(object sender, Internals.NavigationRequestedEventArgs e)
        {
            var done = new TaskCompletionSource<bool>();
            e.Task = done.Task;
            Host.Post(() => { try { Reconcile(); } finally { done.SetResult(true); } });
        }

        static void OnModal(object sender, System.EventArgs e) => Schedule();

        static void OnChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Application.MainPage) || e.PropertyName == nameof(NavigationPage.CurrentPage)
                || e.PropertyName == nameof(FlyoutPage.Detail)) Schedule();
        }

        /// <summary>Renderers react after the navigation call returns, on the main loop.</summary>
        static void Schedule()
        {
            if (Interlocked.Exchange(ref _scheduled, 1) == 0) Host.Post(Reconcile);
        }
    }
}
