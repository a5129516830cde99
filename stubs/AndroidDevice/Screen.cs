// The screen of the device runner: the page on view as text lines, with what can be tapped and typed into.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
using View = Xamarin.Forms.View;

namespace AndroidDevice
{
    /// <summary>One capture of the page on view; made on the UI thread.</summary>
    public sealed class Screen
    {
        static Page shown;
        static readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> itemContents = new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();
        readonly List<string> lines = new List<string>();
        readonly List<(string Text, Action Act)> taps = new List<(string, Action)>();
        readonly List<(string[] Names, Action<string> Set)> fields = new List<(string[], Action<string>)>();
        readonly List<(string Text, Func<AView> Press)> presses = new List<(string, Func<AView>)>();
        string lastLabel;
        Action rowAction;

        public string Text => string.Join(Environment.NewLine, lines);
        public override string ToString() => Text;

        public Action FindTap(string text) => Find(taps.Select(t => (new[] { t.Text }, t.Act)), text);
        public Action<string> FindField(string name) => Find(fields.Select(f => (f.Names, f.Set)), name);
        /// <summary>A finger down on the text: the view whose touch listener took it, else null.</summary>
        public Func<AView> FindPress(string text) => Find(presses.Select(p => (new[] { p.Text }, p.Press)), text);

        /// <summary>One touch event, as Android hands it to the touched view.</summary>
        public static MotionEvent Touch(MotionEventActions action) => new MotionEvent { ActionMasked = action };

        static T Find<T>(IEnumerable<(string[] Names, T Item)> items, string text) where T : class
        {
            text = text.Trim();
            var list = items.ToList();
            foreach (Func<string, bool> match in new Func<string, bool>[] {
                n => string.Equals(n?.Trim(), text, StringComparison.OrdinalIgnoreCase),
                n => n != null && n.Trim().StartsWith(text, StringComparison.OrdinalIgnoreCase),
                n => n != null && n.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0 })
            {
                var hit = list.FirstOrDefault(i => i.Names.Any(match));
                if (hit.Item != null) return hit.Item;
            }
            return null;
        }

        internal static Screen Capture(Application app, IReadOnlyList<object> dialogs)
        {
            var s = new Screen();
            Page root = app?.MainPage;
            if (root == null) s.lines.Add("(no page)");
            else
            {
                root = root.Navigation.ModalStack.LastOrDefault() ?? root;
                var chain = new List<Page>();
                Page menu = null;
                Action toggleMenu = null;
                for (var p = root; p != null;)
                {
                    chain.Add(p);
                    p.IsPlatformEnabled = true;
#pragma warning disable CS0618
                    if (p is FlyoutPage f) { menu = f.IsPresented ? f.Flyout : null; toggleMenu = () => f.IsPresented = !f.IsPresented; p = f.Detail; }
                    else if (p is MasterDetailPage m) { menu = m.IsPresented ? m.Master : null; toggleMenu = () => m.IsPresented = !m.IsPresented; p = m.Detail; }
#pragma warning restore CS0618
                    else p = p is IPageContainer<Page> c && c.CurrentPage != p ? c.CurrentPage : null;
                }
                var leaf = chain.Last();
                if (leaf != shown) { shown?.SendDisappearing(); shown = leaf; }
                foreach (var p in chain) p.SendAppearing();

                s.lines.Add($"== {chain.Select(p => p.Title).LastOrDefault(t => !string.IsNullOrWhiteSpace(t)) ?? leaf.GetType().Name} ==");
                foreach (var tabbed in chain.OfType<TabbedPage>())
                {
                    s.lines.Add("tabs: " + string.Join(" ", tabbed.Children.Select(c => c == tabbed.CurrentPage ? $"[{c.Title}]" : c.Title)));
                    foreach (var child in tabbed.Children) s.taps.Add((child.Title, () => tabbed.CurrentPage = child));
                }
                var tools = chain.SelectMany(p => p.ToolbarItems).Distinct().ToList();
                if (tools.Count > 0)
                {
                    s.lines.Add("toolbar: " + string.Join(" ", tools.Select(t => $"<{t.Text ?? t.AutomationId}>")));
                    foreach (var t in tools) s.taps.Add((t.Text ?? t.AutomationId, ((IMenuItemController)t).Activate));
                }
                if (toggleMenu != null)
                {
                    s.lines.Add(menu == null ? "<menu>" : "<menu> (open)");
                    s.taps.Add(("menu", toggleMenu));
                }
                // On a phone an open flyout covers only part of the detail page, but here only the
                // flyout's content is listed while it is open.
                if (menu != null) { menu.IsPlatformEnabled = true; menu.SendAppearing(); s.Walk(menu, 1); }
                else s.Walk(leaf, 0);
            }
            foreach (var d in dialogs) s.lines.AddRange(Describe(d));
            if (Android.App.FilePicker.IsOpen) s.lines.Add("-- files: pick <file> | back");
            return s;
        }

        static IEnumerable<string> Describe(object dialog)
        {
            switch (dialog)
            {
                case AlertArguments a:
                    return new[] { $"-- alert: {a.Title}", $"   {a.Message}", "   " + string.Join(" ", new[] { a.Accept, a.Cancel }.Where(b => b != null).Select(b => $"[{b}]")) };
                case ActionSheetArguments a:
                    return new[] { $"-- action sheet: {a.Title}", "   " + string.Join(" ", a.Buttons.Concat(new[] { a.Destruction, a.Cancel }).Where(b => b != null).Select(b => $"[{b}]")) };
                case PromptArguments p:
                    return new[] { $"-- prompt: {p.Title}", $"   {p.Message}", $"   [{p.Placeholder}: {p.InitialValue}] [{p.Accept}] [{p.Cancel}]" };
            }
            return Enumerable.Empty<string>();
        }

        void Line(int depth, string text) => lines.Add(new string(' ', 2 * depth) + text);

        void Field(int depth, Element e, string placeholder, string value, Action<string> set)
        {
            var name = !string.IsNullOrWhiteSpace(placeholder) ? placeholder : lastLabel ?? e.AutomationId ?? "entry";
            Line(depth, $"[{name}: {value}]");
            fields.Add((new[] { placeholder, lastLabel, e.AutomationId, e.StyleId }, set));
        }

        static List<TapGestureRecognizer> SingleTaps(View view) => view.GestureRecognizers.OfType<TapGestureRecognizer>().Where(t => t.NumberOfTapsRequired == 1).ToList();

        /// <summary>
        /// A tap on text, as on a phone: a press and a release on the first view up from it whose touch listener (a touch
        /// effect's) takes the press; else every single-tap gesture of the nearest view that has them; else the row it stands in.
        /// </summary>
        void TapText(Element e, string text)
        {
            var touched = new List<View>();
            for (var v = e; v != null && !(v is Page); v = v.Parent)
                if (v is View view) { touched.Add(view); if (SingleTaps(view).Count > 0) break; }
            var gestures = touched.LastOrDefault(t => SingleTaps(t).Count > 0);
            Func<AView> press = () => touched.Select(t => t.EffectControlProvider as AView).FirstOrDefault(host => host?.DispatchTouchEvent(Touch(MotionEventActions.Down)) == true);
            var other = gestures != null ? () => SingleTaps(gestures).ForEach(t => t.SendTapped(gestures)) : rowAction;
            if (touched.Any(t => t.Effects.Count > 0)) presses.Add((text, press));
            else if (other == null) return;
            taps.Add((text, () => { if (press() is AView finger) finger.DispatchTouchEvent(Touch(MotionEventActions.Up)); else other?.Invoke(); }));
        }

        void Walk(Element e, int depth)
        {
            if (e is VisualElement ve && !ve.IsVisible) return;
            // A view on screen has a renderer, which attaches the view's effects (touch effects among them).
            if (e is View withEffects && withEffects.Effects.Count > 0 && withEffects.EffectControlProvider == null)
                new DefaultRenderer(Android.App.Activity.Current).SetElement(withEffects);
            switch (e)
            {
                case Image im when new[] { im.Parent, im.Parent?.Parent }.OfType<View>().Any(v => v.GestureRecognizers.Count > 0):
                    // A thumbnail (an image in a tappable holder): `tap thumb` taps the first one.
                    Line(depth, "<thumb>"); TapText(im, "thumb");
                    return;
                case Label l:
                    var text = l.Text ?? l.FormattedText?.ToString();
                    if (string.IsNullOrWhiteSpace(text)) return;
                    Line(depth, text);
                    lastLabel = text;
                    TapText(l, text);
                    return;
                case Button b:
                    Line(depth, b.IsEnabled ? $"<{b.Text}>" : $"<{b.Text}> (disabled)");
                    if (b.IsEnabled) taps.Add((b.Text, b.SendClicked));
                    return;
                case ImageButton ib:
                    var name = ib.AutomationId ?? (ib.Source as FileImageSource)?.File ?? "image";
                    Line(depth, $"<{name}>");
                    taps.Add((name, ((IButtonController)ib).SendClicked));
                    return;
                case SearchBar sb:
                    Field(depth, sb, sb.Placeholder, sb.Text, v => { sb.Text = v; ((ISearchBarController)sb).OnSearchButtonPressed(); });
                    return;
                case Entry en:
                    Field(depth, en, en.Placeholder, en.IsPassword ? new string('•', en.Text?.Length ?? 0) : en.Text, v => { en.Text = v; ((IEntryController)en).SendCompleted(); });
                    return;
                case Editor ed:
                    Field(depth, ed, ed.Placeholder, ed.Text, v => ed.Text = v);
                    return;
                case Switch sw:
                    Line(depth, sw.IsToggled ? "(on)" : "(off)");
                    // On a phone, tapping a label beside a switch does nothing unless the label
                    // has its own gesture. Here the nearest label above names the switch, and
                    // tapping that text toggles it. If the label already added its own tap for the
                    // same text, that earlier entry is found first and wins.
                    if (lastLabel != null) taps.Add((lastLabel, () => sw.IsToggled = !sw.IsToggled));
                    return;
                case CheckBox cb:
                    Line(depth, cb.IsChecked ? "[x]" : "[ ]");
                    if (lastLabel != null) taps.Add((lastLabel, () => cb.IsChecked = !cb.IsChecked));
                    return;
                case Picker pk:
                    // A real Picker opens a list to choose from. Here `type` sets the selection by
                    // item text, ignoring case: with items [g, KG], "kg" selects index 1. Text
                    // that matches no item gives -1 and clears the selection.
                    Field(depth, pk, pk.Title, pk.SelectedIndex >= 0 && pk.SelectedIndex < pk.Items.Count ? pk.Items[pk.SelectedIndex] : "", v =>
                        pk.SelectedIndex = pk.Items.ToList().FindIndex(i => string.Equals(i, v, StringComparison.OrdinalIgnoreCase)));
                    return;
                case ActivityIndicator ai:
                    if (ai.IsRunning) Line(depth, "(busy)");
                    return;
                case WebView wv:
                    Line(depth, $"(web page {(wv.Source as UrlWebViewSource)?.Url})");
                    return;
                case ListView lv:
                    WalkList(lv, depth);
                    return;
                case ItemsView iv:
                    WalkItems(iv, depth);
                    return;
                case ViewCell vc:
                    if (vc.View != null) Walk(vc.View, depth);
                    return;
                case TextCell tc:
                    foreach (var t in new[] { tc.Text, tc.Detail }.Where(t => !string.IsNullOrWhiteSpace(t))) { Line(depth, t); TapText(tc, t); }
                    return;
                case SwitchCell sc:
                    Line(depth, $"{sc.Text} ({(sc.On ? "on" : "off")})");
                    taps.Add((sc.Text, () => sc.On = !sc.On));
                    return;
                case EntryCell ec:
                    lastLabel = ec.Label;
                    Field(depth, ec, ec.Placeholder, ec.Text, v => { ec.Text = v; ec.SendCompleted(); });
                    return;
            }
            foreach (var child in ((IElementController)e).LogicalChildren.ToList()) Walk(child, depth);
        }

        /// <summary>One line per row: its texts joined by " | "; tapping any of them taps the row.</summary>
        void Row(int depth, Element content, Action tap)
        {
            var start = lines.Count;
            var outer = rowAction;
            rowAction = tap;
            if (content != null) Walk(content, 0);
            rowAction = outer;
            var texts = lines.Skip(start).Select(t => t.Trim()).ToList();
            lines.RemoveRange(start, lines.Count - start);
            Line(depth, "• " + string.Join(" | ", texts));
            if (texts.Count > 0 && tap != null) taps.Add((string.Join(" | ", texts), tap));
        }

        /// <summary>
        /// A phone shows only the rows that fit on screen and scrolls to the others. This walk
        /// lists every row, group header and footer at once.
        /// </summary>
        void WalkList(ListView lv, int depth)
        {
            var items = ((ITemplatedItemsView<Cell>)lv).TemplatedItems;
            var list = (IListViewController)lv;
            if (list.HeaderElement != null) Walk(list.HeaderElement, depth);
            if (!lv.IsGroupingEnabled)
                for (var i = 0; i < items.Count; i++) { var index = i; var cell = items[i]; Row(depth, cell, () => lv.NotifyRowTapped(index, cell)); }
            else
                for (var g = 0; g < items.Count; g++)
                {
                    var group = items.GetGroup(g);
                    if (group.HeaderContent is Cell head) Walk(head, depth);
                    for (var i = 0; i < group.Count; i++) { int gi = g, ii = i; var cell = group[i]; Row(depth + 1, cell, () => lv.NotifyRowTapped(gi, ii, cell)); }
                }
            if (list.FooterElement != null) Walk(list.FooterElement, depth);
        }

        void WalkItems(ItemsView iv, int depth)
        {
            if (iv.ItemsSource == null) return;
            var contents = itemContents.GetOrCreateValue(iv);
            foreach (var item in iv.ItemsSource.Cast<object>().Where(i => i != null).ToList())
            {
                if (!contents.TryGetValue(item, out var content))
                {
                    var template = iv.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, iv) : iv.ItemTemplate;
                    // On Android a CollectionView recycles item views as rows scroll and rebinds
                    // them. Here each non-null item gets one view from its template on its first
                    // capture, kept in the table for this ItemsView. A row's view and any state
                    // set on it therefore persist across captures.
                    contents[item] = content = template?.CreateContent() as View;
                    if (content != null) content.BindingContext = item;
                }
                Action tap = iv is SelectableItemsView sv && sv.SelectionMode != SelectionMode.None ? () => sv.SelectedItem = item : (Action)null;
                if (content == null) { Line(depth, "• " + item); if (tap != null) taps.Add((item?.ToString(), tap)); }
                else Row(depth, content, tap);
            }
        }
    }
}
