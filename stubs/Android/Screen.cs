// Stands in for the user's eyes and finger on the phone screen: finds what the current page shows
// (labels, buttons, toolbar items, entries, list rows, switches, popups) and acts on it as a touch would.
using System;
using System.Collections.Generic;
using System.Linq;
using MR.Gestures;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public static class Screen
    {
        /// <summary>The visible elements of the current page in document order: toolbar items of the
        /// pages shown, then the page's tree (invisible subtrees left out) with ListView rows realized.
        /// While a popup is open, only the top popup's tree.</summary>
        public static List<Element> Elements() => Host.Invoke(() =>
        {
            var list = new List<Element>();
            var chain = Renderer.VisibleChain();
            var top = Top(chain);
            if (top == chain.LastOrDefault()) foreach (var page in chain) list.AddRange(page.ToolbarItems);
            Walk(top, list, new HashSet<Element>());
            return list;
        });

        public static T Find<T>(Func<T, bool> match = null) where T : Element => FindAll(match).FirstOrDefault();
        public static List<T> FindAll<T>(Func<T, bool> match = null) where T : Element =>
            Host.Invoke(() => Elements().OfType<T>().Where(e => match == null || match(e)).ToList());

        /// <summary>The text an element shows: Label (with spans), Button, ToolbarItem/MenuItem, TextCell, Span.</summary>
        public static string TextOf(Element e) => e switch
        {
            Label l => l.FormattedText != null ? string.Concat(l.FormattedText.Spans.Select(s => s.Text)) : l.Text,
            Button b => b.Text,
            MenuItem m => m.Text,
            TextCell c => c.Text,
            Span s => s.Text,
            _ => null,
        };

        /// <summary>Taps what shows text: a ToolbarItem or Button (its Command and Clicked), else the
        /// nearest TapGestureRecognizer on it or around it, else the ListView row holding it; when none
        /// of these reacts, the view beside it that does (in its parent, else its grandparent; the first
        /// after it, else before it), as a label names the field below it: a Switch is toggled, a view
        /// with a TapGestureRecognizer or a Button tapped.</summary>
        public static void Tap(string text) => Host.Invoke(() =>
        {
            var all = Elements();
            var hits = all.Where(e => TextOf(e)?.Trim() == text.Trim())
                .Concat(all.Where(e => string.Equals(TextOf(e)?.Trim(), text.Trim(), StringComparison.OrdinalIgnoreCase)));
            if (hits.Any(TryTap)) return;
            var shown = hits.FirstOrDefault();
            var at = all.IndexOf(shown);
            foreach (var around in new[] { shown?.Parent, shown?.Parent?.Parent })
            {
                var near = all.Where(e => e != shown && Reacts(e) && Within(e, around)).ToList();
                var beside = near.FirstOrDefault(e => all.IndexOf(e) > at) ?? near.FirstOrDefault();
                if (beside != null) { Act(beside); return; }
            }
            throw new InvalidOperationException($"Nothing to tap showing '{text}'. On screen:\n  {string.Join("\n  ", Texts())}");
        });

        /// <summary>A finger's tap at a point of the screen (pages are laid out at 360x640): the topmost
        /// view there that reacts to a tap; an MR.Gestures image gets the point, relative to itself.</summary>
        public static void TapAt(double x, double y) => Host.Invoke(() =>
        {
            foreach (var view in Elements().OfType<View>().Reverse())
            {
                var origin = Origin(view);
                if (!new Rectangle(origin, view.Bounds.Size).Contains(x, y)) continue;
                if (view is MR.Gestures.Image image)
                    image.RaiseTapped(new TapEventArgs { Touches = new[] { new Point(x - origin.X, y - origin.Y) } });
                else if (Reacts(view)) Act(view);
                else continue;
                return;
            }
            throw new InvalidOperationException($"Nothing reacts to a tap at {x},{y}.");
        });

        /// <summary>Two fingers on the page's gesture area, moved apart (or together) to scale times their
        /// distance: an MR.Gestures layout, else a view with a PinchGestureRecognizer.</summary>
        public static void Pinch(double scale) => Host.Invoke(() =>
        {
            var view = Elements().OfType<View>().FirstOrDefault(v => v is MR.Gestures.AbsoluteLayout || v.GestureRecognizers.OfType<PinchGestureRecognizer>().Any())
                ?? throw new InvalidOperationException("Nothing to pinch on this page.");
            if (view is MR.Gestures.AbsoluteLayout layout)
            {
                var fingers = new PinchEventArgs { TotalScale = scale, Touches = new[] { new Point(view.Width / 4, view.Height / 2), new Point(view.Width * 3 / 4, view.Height / 2) } };
                layout.RaisePinching(fingers);
                layout.RaisePinched(fingers);
                return;
            }
            var pinch = view.GestureRecognizers.OfType<PinchGestureRecognizer>().First();
            var centre = new Point(0.5, 0.5);
            pinch.SendPinchStarted(view, centre);
            pinch.SendPinch(view, scale, centre);
            pinch.SendPinchEnded(view);
        });

        /// <summary>One finger moved over the page's MR.Gestures layout by dx, dy.</summary>
        public static void Pan(double dx, double dy) => Host.Invoke(() =>
        {
            var layout = Elements().OfType<MR.Gestures.AbsoluteLayout>().FirstOrDefault()
                ?? throw new InvalidOperationException("Nothing to pan on this page.");
            var finger = new PanEventArgs { TotalDistance = new Point(dx, dy) };
            layout.RaisePanning(finger);
            layout.RaisePanned(finger);
        });

        /// <summary>The phone's back button: cancels an open alert or action sheet, else closes the top
        /// popup, else the top modal page or the MainPage handles it (a NavigationPage pops, a modal
        /// page is closed).</summary>
        public static void Back() => Host.Invoke(() =>
        {
            var dialog = Host.Dialogs.FirstOrDefault(d => d.IsOpen);
            if (dialog != null)
            {
                DialogService.Complete(dialog, null);
                return;
            }
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                PopupNavigation.Instance.PopAsync();
                return;
            }
            var app = Host.Application;
            var page = app.NavigationProxy.ModalStack.LastOrDefault() ?? app.MainPage;
            if (page?.SendBackButtonPressed() != true) Host.Print("Back: nothing to go back to");
        });

        /// <summary>Taps an element found some other way (a view with a gesture, a Button, a ListView cell).</summary>
        public static void Tap(Element element) => Host.Invoke(() =>
        {
            if (!TryTap(element)) throw new InvalidOperationException($"{element} does not react to a tap.");
        });

        /// <summary>Types text into the Entry/Editor/SearchBar whose placeholder is key, else the first one
        /// after a label showing key.</summary>
        public static void Type(string key, string text) => Host.Invoke(() =>
        {
            var all = Elements();
            var input = all.OfType<InputView>().FirstOrDefault(i => PlaceholderOf(i) == key)
                ?? all.SkipWhile(e => TextOf(e) != key).OfType<InputView>().FirstOrDefault()
                ?? throw new InvalidOperationException($"No entry for '{key}'. On screen:\n  {string.Join("\n  ", Texts())}");
            if (!input.IsEnabled) throw new InvalidOperationException($"The entry for '{key}' is disabled.");
            input.Text = text;
        });

        /// <summary>The current page as text, one element a line: what `show` prints.</summary>
        public static string[] Texts() => Host.Invoke(() =>
        {
            var page = Top(Renderer.VisibleChain());
            var lines = new List<string> { $"Page: {page?.Title} ({page?.GetType().Name})" };
            foreach (var e in Elements())
            {
                string line = e switch
                {
                    ToolbarItem t => $"[ToolbarItem] {t.Text}",
                    Button b => $"[Button{(b.IsEnabled ? "" : ", disabled")}] {b.Text}",
                    Entry en when en.IsPassword => $"[Entry {en.Placeholder}] {new string('*', en.Text?.Length ?? 0)}",
                    InputView i => $"[{i.GetType().Name} {PlaceholderOf(i)}] {i.Text}",
                    Switch s => $"[Switch] {(s.IsToggled ? "on" : "off")}",
                    Cell c when TextOf(c) != null => $"[Row] {TextOf(c)}",
                    View v when v.Scale != 1 || v.TranslationX != 0 || v.TranslationY != 0 =>
                        FormattableString.Invariant($"[{v.GetType().Name}] zoomed {v.Scale:0.##}x, moved {v.TranslationX:0.#},{v.TranslationY:0.#}"),
                    _ => TextOf(e),
                };
                if (!string.IsNullOrEmpty(line)) lines.Add(line);
            }
            return lines.ToArray();
        });

        /// <summary>What the user sees on top of the visible chain: the top popup, else the page shown.</summary>
        static Page Top(List<Page> chain) => (Page)PopupNavigation.Instance.PopupStack.LastOrDefault() ?? chain.LastOrDefault();

        static string PlaceholderOf(InputView i) => i switch { Entry e => e.Placeholder, Editor e => e.Placeholder, SearchBar s => s.Placeholder, _ => null };

        static void Walk(Element e, List<Element> list, HashSet<Element> seen)
        {
            if (e == null || !seen.Add(e) || e is VisualElement v && !v.IsVisible) return;
            list.Add(e);
            if (e is ListView lv) foreach (var cell in Rows(lv)) Walk(cell, list, seen);
            if (e is TableView tv) foreach (var cell in Rows(tv)) Walk(cell, list, seen);
            if (e is ViewCell vc) Walk(vc.View, list, seen);
            foreach (var child in ((IElementController)e).LogicalChildren.ToList()) Walk(child, list, seen);
        }

        /// <summary>A ListView's cells, group headers included, created as its renderer would.</summary>
        static IEnumerable<Cell> Rows(ListView lv)
        {
            var items = lv.TemplatedItems;
            for (int i = 0; i < items.Count; i++)
            {
                yield return items[i];
                if (lv.IsGroupingEnabled)
                    foreach (var cell in (IEnumerable<Cell>)((ITemplatedItemsList<Cell>)items).GetGroup(i)) yield return cell;
            }
        }

        static IEnumerable<Cell> Rows(TableView tv)
        {
            var model = ((ITableViewController)tv).Model;
            for (int s = 0; s < model.GetSectionCount(); s++)
                for (int r = 0; r < model.GetRowCount(s); r++) yield return model.GetCell(s, r);
        }

        /// <summary>Whether a view itself reacts to a touch: a Switch, a Button, or a TapGestureRecognizer on it.</summary>
        static bool Reacts(Element e) => e is Switch || e is Button
            || e is View v && v.GestureRecognizers.OfType<TapGestureRecognizer>().Any();

        static void Act(Element e)
        {
            if (e is Switch s)
            {
                if (!s.IsEnabled) throw new InvalidOperationException("The switch is disabled.");
                s.IsToggled = !s.IsToggled;
            }
            else TryTap(e);
        }

        static bool Within(Element e, Element ancestor)
        {
            for (var x = e; x != null; x = x.Parent) if (x == ancestor) return true;
            return false;
        }

        /// <summary>Where a view lies on its page, from the layout of it and its parents.</summary>
        static Point Origin(VisualElement view)
        {
            var point = new Point();
            for (Element x = view; x is VisualElement v && !(x is Page); x = x.Parent) point = point.Offset(v.X, v.Y);
            return point;
        }

        static bool TryTap(Element e)
        {
            switch (e)
            {
                case MenuItem item:
                    if (!item.IsEnabled) throw new InvalidOperationException($"'{item.Text}' is disabled.");
                    ((IMenuItemController)item).Activate();
                    return true;
                case Button button:
                    if (!button.IsEnabled) throw new InvalidOperationException($"Button '{button.Text}' is disabled.");
                    button.SendClicked();
                    return true;
            }
            for (var x = e; x != null && !(x is Page); x = x.Parent)
            {
                if (x is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer tap)
                {
                    if (!view.IsEnabled) throw new InvalidOperationException($"{view} is disabled.");
                    tap.SendTapped(view);
                    return true;
                }
                if (x is Cell cell && cell.Parent is ListView list)
                {
                    var controller = (IListViewController)list;
                    var rows = (ITemplatedItemsList<Cell>)list.TemplatedItems;
                    if (list.IsGroupingEnabled)
                    {
                        var at = rows.GetGroupAndIndexOfItem(cell.BindingContext);
                        if (at.Item2 < 0) return false; // a group header
                        controller.NotifyRowTapped(at.Item1, at.Item2, cell);
                    }
                    else controller.NotifyRowTapped(rows.GetGlobalIndexOfItem(cell.BindingContext), cell);
                    return true;
                }
            }
            return false;
        }
    }
}
