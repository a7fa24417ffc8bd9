// Stands in for the user's eyes and finger on the phone screen: finds what the current page shows
// (labels, buttons, toolbar items, entries, list rows) and acts on it as a touch would.
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public static class Screen
    {
        /// <summary>The visible elements of the current page in document order: toolbar items of the
        /// pages shown, then the page's tree (invisible subtrees left out) with ListView rows realized.</summary>
        public static List<Element> Elements() => Host.Invoke(() =>
        {
            var list = new List<Element>();
            var chain = Renderer.VisibleChain();
            foreach (var page in chain) list.AddRange(page.ToolbarItems);
            if (chain.Count > 0) Walk(chain.Last(), list, new HashSet<Element>());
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
        /// nearest TapGestureRecognizer on it or around it, else the ListView row holding it.</summary>
        public static void Tap(string text) => Host.Invoke(() =>
        {
            var all = Elements();
            var hits = all.Where(e => TextOf(e)?.Trim() == text.Trim())
                .Concat(all.Where(e => string.Equals(TextOf(e)?.Trim(), text.Trim(), StringComparison.OrdinalIgnoreCase)));
            if (!hits.Any(TryTap))
                throw new InvalidOperationException($"Nothing to tap showing '{text}'. On screen:\n  {string.Join("\n  ", Texts())}");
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
            var page = Renderer.VisibleChain().LastOrDefault();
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
                    _ => TextOf(e),
                };
                if (!string.IsNullOrEmpty(line)) lines.Add(line);
            }
            return lines.ToArray();
        });

        static string PlaceholderOf(InputView i) => i switch { Entry e => e.Placeholder, Editor e => e.Placeholder, SearchBar s => s.Placeholder, _ => null };

        static void Walk(Element e, List<Element> list, HashSet<Element> seen)
        {
            if (e == null || !seen.Add(e) || e is VisualElement v && !v.IsVisible) return;
            list.Add(e);
            if (e is ListView lv) foreach (var cell in Rows(lv)) Walk(cell, list, seen);
            if (e is TableView tv) foreach (var (cell, _, _) in Rows(tv)) Walk(cell, list, seen);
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

        static IEnumerable<(Cell, int, int)> Rows(TableView tv)
        {
            var model = ((ITableViewController)tv).Model;
            for (int s = 0; s < model.GetSectionCount(); s++)
                for (int r = 0; r < model.GetRowCount(s); r++) yield return (model.GetCell(s, r), s, r);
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
                if (x is Cell row && row.Parent is TableView table)
                {
                    var (_, s, r) = Rows(table).First(t => t.Item1 == row);
                    ((ITableViewController)table).Model.RowSelected(s, r);
                    return true;
                }
            }
            return false;
        }
    }
}
