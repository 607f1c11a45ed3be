// Stand-in for the phone's screen: pages have no handlers here, so this walks the element tree, prints it as text and acts on it.
using System.Collections;
using System.Reflection;
using System.Text;
using Microsoft.Maui.Controls.Internals;

namespace Sporty.Device;

public sealed class Screen(Window window)
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
    // A dialog waiting for `answer`: MAUI's own (alert, action sheet, prompt) or the Acr.UserDialogs stand-in's.
    sealed record Dialog(int Seq, string Text, string[] Choices, Action<string?> Answer, bool Free, object? Source = null);

    readonly List<Dialog> _dialogs = new();
    readonly List<(Element El, object? Row, int Index)> _items = new();
    readonly Dictionary<(object, object), View> _rows = new(RowKeyComparer.Instance);
    int _seq;
    Page? _shown;
    StringBuilder _out = new();

    // ---- what is on the screen ----
    public Page Top
    {
        get
        {
            var modals = window.Navigation.ModalStack;
            var p = modals.Count > 0 ? modals[^1] : window.Page!;
            return Leaf(p);
        }
    }

    static Page Leaf(Page p) => p switch
    {
        NavigationPage n when n.CurrentPage != null => Leaf(n.CurrentPage),
        FlyoutPage f => Leaf(f.IsPresented ? f.Flyout : f.Detail),
        TabbedPage t when t.CurrentPage != null => Leaf(t.CurrentPage),
        Shell s when s.CurrentPage != null => Leaf(s.CurrentPage),
        _ => p
    };

    IEnumerable<Page> AllPages()
    {
        IEnumerable<Page> Down(Page? p)
        {
            if (p == null) yield break;
            yield return p;
            var kids = p switch
            {
                NavigationPage n => n.Navigation.NavigationStack,
                FlyoutPage f => [f.Flyout, f.Detail],
                TabbedPage t => t.Children,
                _ => (IEnumerable<Page>)[]
            };
            foreach (var k in kids.ToList()) foreach (var x in Down(k)) yield return x;
        }
        return Down(window.Page).Concat(window.Navigation.ModalStack.ToList().SelectMany(Down));
    }

    // As the platform does: the page that comes on screen gets Appearing, the one that leaves gets Disappearing.
    public bool SyncAppearing()
    {
        var top = Top;
        if (ReferenceEquals(top, _shown)) return false;
        _shown?.SendDisappearing();
        _shown = top;
        top.SendAppearing();
        return true;
    }

    // ---- dialogs ----
    public void HookDialogs()
    {
        var am = typeof(Window).GetProperty("AlertManager", Any)!.GetValue(window)!;
        if (am.GetType().GetProperty("Subscription", Any)!.GetValue(am) != null) return;
        var subType = typeof(Window).Assembly.GetType("Microsoft.Maui.Controls.Platform.DelegateAlertSubscription")!;
        var iface = typeof(Window).Assembly.GetType("Microsoft.Maui.Controls.Platform.IAlertManagerSubscription")!;
        // A page's busy state (OnPageBusy) has nothing to show here: a subscription that does nothing takes it.
        var fallback = System.Linq.Expressions.Expression.Lambda(typeof(Func<>).MakeGenericType(iface),
            System.Linq.Expressions.Expression.Constant(System.Reflection.DispatchProxy.Create(iface, typeof(Quiet)), iface)).Compile();
        Func<Page, AlertArguments, Task<bool>> alert = (_, a) =>
        {
            Add($"[alert] {a.Title}: {a.Message}", new[] { a.Accept, a.Cancel }.Where(c => c != null).ToArray()!,
                x => a.SetResult(a.Accept != null && x == a.Accept), false);
            return a.Result.Task;
        };
        Func<Page, ActionSheetArguments, Task<string>> sheet = (_, a) =>
        {
            Add($"[action sheet] {a.Title}", a.Buttons.Prepend(a.Destruction).Append(a.Cancel).Where(c => c != null).ToArray()!, x => a.SetResult(x ?? a.Cancel), false);
            return a.Result.Task;
        };
        Func<Page, PromptArguments, Task<string>> prompt = (_, a) =>
        {
            // The prompt takes any text, but text equal to its Cancel button counts as cancelling
            // and gives null, so that exact text can never be entered.
            Add($"[prompt] {a.Title}: {a.Message} (answer TEXT, or {a.Cancel})", [a.Accept, a.Cancel],
                x => a.SetResult(x == a.Cancel ? null : x), true);
            return a.Result.Task;
        };
        var sub = Activator.CreateInstance(subType, alert, sheet, prompt, fallback);
        am.GetType().GetField("_subscription", Any)!.SetValue(am, sub);
    }

    // A picker given focus by the app's code (even a hidden one) opens its list as the phone's picker dialog does; `back` cancels it.
    readonly HashSet<Picker> _hookedPickers = new();
    readonly Dictionary<Picker, Dialog> _open = new();
    void HookPickers(Element el)
    {
        if (el is Picker p && _hookedPickers.Add(p))
            p.FocusChangeRequested += (_, a) =>
            {
                if (!a.Focus) return;
                a.Result = true;
                Add($"[picker] {p.Title}", PickerItems(p).ToArray(), x => { _open.Remove(p); if (x != null) p.SelectedIndex = PickerItems(p).IndexOf(x); }, false);
                _open[p] = _dialogs[^1];
            };
        foreach (var child in ((IVisualTreeElement)el).GetVisualChildren().OfType<Element>().ToList()) HookPickers(child);
    }

    void Add(string text, string[] choices, Action<string?> answer, bool free, object? source = null) => _dialogs.Add(new(++_seq, text, choices, answer, free, source));

    // MAUI keeps the dialogs of a page with no handler until the platform is ready: hand them on now.
    public bool FlushDialogs()
    {
        HookDialogs();
        var any = false;
        foreach (var p in AllPages().ToList())
        {
            if (typeof(Page).GetField("_pendingActions", Any)?.GetValue(p) is not List<Action> pending || pending.Count == 0) continue;
            var list = pending.ToList();
            pending.Clear();
            list.ForEach(a => a());
            any = true;
        }
        if (Static("Acr.UserDialogs.UserDialogs", "Pending") is IList ud)
        {
            _dialogs.RemoveAll(x => x.Source != null && !ud.Contains(x.Source));
            foreach (var d in ud.Cast<object>().ToList())
                if (!_dialogs.Any(x => ReferenceEquals(x.Source, d)))
                {
                    var tcs = (TaskCompletionSource<string>)Get(d, "Answer")!;
                    Add($"[dialog] {Get(d, "Title")}: {Get(d, "Message")}", (Get(d, "Choices") as string[]) ?? [],
                        x => { lock (ud) ud.Remove(d); tcs.TrySetResult(x!); }, true, d);
                    any = true;
                }
        }
        return any;
    }

    // A choice is matched without regard to case; a prompt takes any text; null (from `back`) cancels.
    public string? Answer(string? text)
    {
        var d = _dialogs.OrderBy(x => x.Seq).LastOrDefault();
        if (d == null) return "no dialog is open";
        var choice = text == null ? null : d.Choices.FirstOrDefault(c => string.Equals(c, text.Trim(), StringComparison.OrdinalIgnoreCase));
        if (text != null && choice == null && !d.Free) return $"answer one of: {string.Join(" | ", d.Choices)}";
        _dialogs.Remove(d);
        d.Answer(choice ?? text);
        return null;
    }

    // ---- printing ----
    public string Render()
    {
        _items.Clear();
        _out = new StringBuilder();
        foreach (var name in new[] { "Acr.UserDialogs.UserDialogs", "CommunityToolkit.Maui.Alerts.Toast", "CommunityToolkit.Maui.Alerts.Snackbar" })
            if (Static(name, "Shown") is IList shown)
            {
                foreach (var s in shown.Cast<object>().ToList()) _out.AppendLine($"[toast] {s}");
                lock (shown) shown.Clear();
            }
        foreach (var o in Essentials.Opened) _out.AppendLine($"[opened] {o}");
        foreach (var line in Phone.Android?.Shown() ?? []) _out.AppendLine(line);
        Essentials.Opened.Clear();
        foreach (var d in _dialogs.OrderBy(x => x.Seq))
            _out.AppendLine(d.Choices.Length > 0 ? $"{d.Text}  [{string.Join(" | ", d.Choices)}]" : d.Text);

        if (Static("CommunityToolkit.Maui.Views.Popup", "Open") is IList { Count: > 0 } popups)
        {
            var popup = popups[^1]!;
            _out.AppendLine($"== popup {popup.GetType().Name} ==");
            if (Get(popup, "Content") is Element content) Walk(content, 1);
            _out.AppendLine("-- under it:");
        }

        var page = Top;
        HookPickers(page);
        var depth = (window.Navigation.ModalStack.Count > 0 ? "modal, " : "") +
                    (page.Parent is NavigationPage np ? $"stack {np.Navigation.NavigationStack.Count}" : "");
        _out.AppendLine($"== {page.Title ?? page.GetType().Name} ({page.GetType().Name}{(depth.Length > 0 ? ", " + depth.TrimEnd(',', ' ') : "")}){(page.IsBusy ? " busy" : "")} ==");
        if (page.Parent is TabbedPage tp)
            foreach (var t in tp.Children) Line(t, 0, $"tab \"{t.Title}\"{(t == tp.CurrentPage ? " (current)" : "")}");
        foreach (var t in page.ToolbarItems) Line(t, 0, $"toolbar \"{t.Text}\"");
        Walk(page, 0);
        return _out.ToString();
    }

    void Line(Element el, int indent, string text, object? row = null, int index = -1)
    {
        _items.Add((el, row, index));
        _out.Append(new string(' ', indent * 2)).Append(_items.Count).Append(". ").AppendLine(text);
    }

    // An HTML page as a reader sees it: its body's text, without tags, styles and scripts.
    static string Text(string? html)
    {
        var text = System.Text.RegularExpressions.Regex.Replace(html ?? "", @"(?s)<(head|style|script)\b.*?</\1>|<[^>]*>", " ");
        text = System.Text.RegularExpressions.Regex.Replace(System.Net.WebUtility.HtmlDecode(text), @"\s+", " ").Trim();
        return text.Length > 200 ? text[..200] + "..." : text;
    }

    static string Q(string? s) => s == null ? "\"\"" : $"\"{s.ReplaceLineEndings(" ")}\"";

    void Walk(Element el, int indent)
    {
        // A hidden picker still opens on the phone when the page focuses it (a tap on its drop-down): it is listed, so that `pick` reaches it.
        if (el is VisualElement { IsVisible: false } and not Picker) { HookPickers(el); return; }
        if (el is Picker) HookPickers(el);
        var tappable = el is View v && v.GestureRecognizers.OfType<TapGestureRecognizer>().Any();
        string? text = el switch
        {
            Label l => $"label {Q(l.FormattedText?.ToString() ?? l.Text)}",
            SearchBar s => $"search [{s.Placeholder}] {Q(s.Text)}",
            Entry e => $"entry [{e.Placeholder}] {Q(e.IsPassword && !string.IsNullOrEmpty(e.Text) ? new string('*', e.Text.Length) : e.Text)}",
            Editor e => $"editor [{e.Placeholder}] {Q(e.Text)}",
            Button b => $"button {Q(b.Text)}{(b.IsEnabled ? "" : " (disabled)")}",
            ImageButton b => $"image button {Source(b.Source)}",
            Picker p => $"picker \"{p.Title}\" = {Q(p.SelectedIndex >= 0 && p.SelectedIndex < PickerItems(p).Count ? PickerItems(p)[p.SelectedIndex] : null)} of [{string.Join(" | ", PickerItems(p))}]",
            DatePicker d => $"date {d.Date:yyyy-MM-dd}",
            TimePicker t => $"time {t.Time:hh\\:mm}",
            Switch s => $"switch {(s.IsToggled ? "on" : "off")}",
            CheckBox c => $"checkbox {(c.IsChecked ? "[x]" : "[ ]")}",
            RadioButton r => $"radio {Q(r.Content?.ToString())} {(r.IsChecked ? "(o)" : "( )")}",
            Image i => $"image {Source(i.Source)}",
            ActivityIndicator a => a.IsRunning ? "busy..." : null,
            WebView w => $"web {(w.Source is UrlWebViewSource u ? u.Url : w.Source is HtmlWebViewSource h ? Q(Text(h.Html)) : "")}",
            ZXing.Net.Maui.Controls.CameraBarcodeReaderView c => $"camera (reads {c.Options?.Formats ?? ZXing.Net.Maui.BarcodeFormat.QrCode})",
            Microsoft.Maui.Controls.Maps.Map m => FormattableString.Invariant($"map ({m.VisibleRegion?.Center.Latitude}, {m.VisibleRegion?.Center.Longitude})"),
            ListView or ItemsView => $"list",
            _ => null
        };
        if (tappable && text == null) text = "tappable";
        else if (tappable) text += " (tappable)";
        var inner = indent;
        if (text != null) { Line(el, indent, text); inner = indent + 1; }
        // A span that takes a tap is a link of its own within the label's text.
        if (el is Label { FormattedText: { } ft })
            foreach (var span in ft.Spans.Where(x => x.GestureRecognizers.OfType<TapGestureRecognizer>().Any()))
                Line(span, inner, $"span {Q(span.Text)} (tappable)");
        if (el is Microsoft.Maui.Controls.Maps.Map map)
            foreach (var pin in map.Pins)
                _out.Append(new string(' ', inner * 2)).AppendLine(FormattableString.Invariant($"pin {Q(pin.Label)} {Q(pin.Address)} ({pin.Location?.Latitude}, {pin.Location?.Longitude})"));
        switch (el)
        {
            case ListView lv: ListRows(lv, inner); return;
            case ItemsView iv: ItemRows(iv, inner); return;
            case TableView tv: TableRows(tv, inner); return;
            case SwipeView sw:
                foreach (var item in new[] { sw.LeftItems, sw.RightItems, sw.TopItems, sw.BottomItems }.Where(x => x != null).SelectMany(x => x).OfType<Element>())
                    Line(item, inner, $"swipe {Q((item as MenuItem)?.Text)}");
                break;
            case Page p when p is not ContentPage: return;
            case Picker or Label or InputView or Button or ImageButton: return;
        }
        foreach (var child in ((IVisualTreeElement)el).GetVisualChildren().OfType<Element>().ToList())
        {
            try { Walk(child, inner); }
            catch (Exception e) { _out.AppendLine($"{new string(' ', inner * 2)}[{child.GetType().Name} could not be shown: {e.Message}]"); }
        }
    }

    static string Source(ImageSource? s) => s switch
    {
        FileImageSource f => f.File,
        UriImageSource u => u.Uri?.ToString() ?? "",
        FontImageSource f => $"glyph {f.Glyph}",
        null => "(none)",
        _ => s.GetType().Name
    };

    static List<string> PickerItems(Picker p) =>
        p.ItemsSource == null ? p.Items.ToList()
        : p.ItemsSource.Cast<object>().Select(o => p.ItemDisplayBinding == null ? o?.ToString() ?? "" : Display(p, o)).ToList();

    static string Display(Picker p, object o)
    {
        var probe = new Label { BindingContext = o };
        probe.SetBinding(Label.TextProperty, p.ItemDisplayBinding);
        var text = probe.Text ?? "";
        probe.RemoveBinding(Label.TextProperty); // the picker's one binding serves the next item too
        return text;
    }

    void ListRows(ListView lv, int indent)
    {
        var templated = ((ITemplatedItemsView<Cell>)lv).TemplatedItems;
        if (((IListViewController)lv).HeaderElement is View h) Walk(h, indent);
        if (lv.IsGroupingEnabled)
            for (var g = 0; g < templated.Count; g++)
            {
                var group = templated.GetGroup(g);
                _out.Append(new string(' ', indent * 2)).AppendLine($"-- {CellText(group.HeaderContent) ?? group.ListProxy?.ProxiedEnumerable?.ToString()}");
                for (var i = 0; i < group.Count; i++) CellRow(lv, group[i], indent, (g, i));
            }
        else
            for (var i = 0; i < templated.Count; i++) CellRow(lv, templated[i], indent, (0, i));
        if (((IListViewController)lv).FooterElement is View f) Walk(f, indent);
    }

    void CellRow(ListView lv, Cell cell, int indent, (int G, int I) at)
    {
        Line(lv, indent, $"row {CellText(cell)}".TrimEnd(), cell, at.G * 100000 + at.I);
        if (cell is ViewCell { View: { } view }) Walk(view, indent + 1);
    }

    static string? CellText(Cell? c) => c switch
    {
        TextCell t => string.Join(" | ", new[] { t.Text, t.Detail }.Where(x => !string.IsNullOrEmpty(x)).Select(x => Q(x))),
        SwitchCell s => $"{Q(s.Text)} {(s.On ? "on" : "off")}",
        EntryCell e => $"{e.Label} {Q(e.Text)}",
        _ => ""
    };

    void TableRows(TableView tv, int indent)
    {
        foreach (var section in tv.Root)
        {
            _out.Append(new string(' ', indent * 2)).AppendLine($"-- {section.Title}");
            foreach (var cell in section)
            {
                Line(cell, indent, $"row {CellText(cell)}".TrimEnd(), cell);
                if (cell is ViewCell { View: { } view }) Walk(view, indent + 1);
            }
        }
    }

    void ItemRows(ItemsView iv, int indent)
    {
        if (iv is StructuredItemsView { Header: { } h } sh) { if (Part(sh, h, sh.HeaderTemplate) is { } hv) Walk(hv, indent); else _out.AppendLine($"{new string(' ', indent * 2)}{h}"); }
        var items = iv.ItemsSource?.Cast<object>().ToList() ?? new();
        if (items.Count == 0 && iv.EmptyView != null)
        {
            if (iv.EmptyView is View ev) Walk(ev, indent); else _out.AppendLine($"{new string(' ', indent * 2)}(empty) {iv.EmptyView}");
        }
        var grouped = iv is GroupableItemsView { IsGrouped: true };
        for (var i = 0; i < items.Count; i++)
        {
            if (grouped)
            {
                _out.Append(new string(' ', indent * 2)).AppendLine($"-- {items[i]}");
                foreach (var inner in ((IEnumerable)items[i]).Cast<object>()) ItemRow(iv, inner, indent);
            }
            else ItemRow(iv, items[i], indent);
        }
        if (iv is StructuredItemsView { Footer: { } f } sf && Part(sf, f, sf.FooterTemplate) is { } fv) Walk(fv, indent);
    }

    // A list's header or footer: a view, or its data shown through its template (made once, as a row is).
    View? Part(ItemsView iv, object part, DataTemplate? template)
    {
        if (part is View v) return v;
        if (template == null) return null;
        if (!_rows.TryGetValue((template, part), out var view))
        {
            view = (View)template.CreateContent();
            view.BindingContext = part;
            iv.AddLogicalChild(view);
            _rows[(template, part)] = view;
        }
        return view;
    }

    void ItemRow(ItemsView iv, object item, int indent)
    {
        // A row's view is made once for its list and item and is kept across renders, so anything
        // the app set on it stays, whereas the phone's list may reuse one view for another item.
        if (!_rows.TryGetValue((iv, item), out var view))
        {
            var template = iv.ItemTemplate is DataTemplateSelector sel ? sel.SelectTemplate(item, iv) : iv.ItemTemplate;
            view = template?.CreateContent() as View ?? new Label { Text = item?.ToString() };
            view.BindingContext = item;
            iv.AddLogicalChild(view);
            _rows[(iv, item)] = view;
        }
        var selected = iv is SelectableItemsView s && (ReferenceEquals(s.SelectedItem, item) || s.SelectedItems?.Contains(item) == true);
        Line(view, indent, $"row{(selected ? " (selected)" : "")}", item);
        Walk(view, indent + 1);
    }

    // ---- commands ----
    (Element El, object? Row, int Index)? Item(string n) =>
        int.TryParse(n, out var i) && i >= 1 && i <= _items.Count ? _items[i - 1] : null;

    public string? Tap(string n)
    {
        if (Item(n) is not { } it) return $"no element {n}";
        if (it.El is VisualElement { IsEnabled: false }) return $"{n} is disabled";
        switch (it.El)
        {
            case ListView lv when it.Row is Cell cell:
                lv.NotifyRowTapped(it.Index / 100000, it.Index % 100000, cell, false);
                return null;
            // A swipe that brings a carousel's item into place reports it as the current position (scrolls from code move no Position here).
            case View rowView when it.Row != null && rowView.Parent is CarouselView cv:
                var at = cv.ItemsSource.Cast<object>().ToList().IndexOf(it.Row);
                // If the carousel is already at that position, PositionChanged is still raised
                // here, with a previous position of -1, whereas setting Position raises it only
                // when the value changes.
                if (cv.Position != at) cv.Position = at;
                else (typeof(CarouselView).GetField("PositionChanged", Any)?.GetValue(cv) as EventHandler<PositionChangedEventArgs>)
                    ?.Invoke(cv, (PositionChangedEventArgs)Activator.CreateInstance(typeof(PositionChangedEventArgs), Any, null, [-1, at], null)!);
                return null;
            case View rowView when it.Row != null && rowView.Parent is SelectableItemsView sv:
                if (sv.SelectionMode == SelectionMode.Single) sv.SelectedItem = it.Row;
                else if (sv.SelectionMode == SelectionMode.Multiple)
                { if (!sv.SelectedItems.Remove(it.Row)) sv.SelectedItems.Add(it.Row); }
                else if (!TapGestures(rowView, rowView)) return "this list does not select";
                return null;
            case Page p when p.Parent is TabbedPage tp: tp.CurrentPage = p; return null;
            case SwitchCell sc: sc.On = !sc.On; return null;
            case Cell c: typeof(Cell).GetMethod("OnTapped", Any)!.Invoke(c, null); return null;
            case MenuItem m: ((IMenuItemController)m).Activate(); return null;
            case SwipeItemView siv: typeof(SwipeItemView).GetMethod("OnInvoked", Any)?.Invoke(siv, null); return null;
            case Button b: b.SendPressed(); b.SendClicked(); b.SendReleased(); return null;
            case ImageButton ib: ((IButtonController)ib).SendPressed(); ((IButtonController)ib).SendClicked(); ((IButtonController)ib).SendReleased(); return null;
            case Switch s: s.IsToggled = !s.IsToggled; return null;
            case CheckBox c: c.IsChecked = !c.IsChecked; return null;
            case RadioButton r: r.IsChecked = true; return null;
            case View v when TapGestures(v, v): return null;
            case Span sp when TapGestures(sp, Ancestors(sp).OfType<View>().First()): return null;
            case Entry or Editor: it.El.GetType().GetMethod("Focus")?.Invoke(it.El, null); return null;
        }
        return $"{n} is not tappable";
    }

    // The element's tap gestures, sent from the view that shows it (a span's label).
    static bool TapGestures(IGestureRecognizers g, View sender)
    {
        var taps = g.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
        foreach (var t in taps)
            typeof(TapGestureRecognizer).GetMethod("SendTapped", Any)!.Invoke(t, [sender, null]);
        return taps.Count > 0;
    }

    static IEnumerable<Element> Ancestors(Element el)
    {
        for (var e = el.Parent; e != null; e = e.Parent) yield return e;
    }

    // A swipe to the end of the list or scroll view that holds element N (the page's first without N): the items it
    // passes appear, and it reports that it scrolled, as the platform does.
    public string? Scroll(string n)
    {
        var it = n.Length == 0 ? null : Item(n);
        if (n.Length > 0 && it == null) return $"no element {n}";
        static bool Scrolls(Element e) => e is ScrollView or ListView or ItemsView;
        var target = it == null ? Descendants(Top).FirstOrDefault(Scrolls) : new[] { it.Value.El }.Concat(Ancestors(it.Value.El)).FirstOrDefault(Scrolls);
        switch (target)
        {
            case ScrollView sv:
                // One jump straight to the bottom raises Scrolled once, whereas a swipe on the
                // phone raises it many times along the way.
                sv.SetScrolledPosition(0, Math.Max(0, sv.ContentSize.Height - sv.Height));
                return null;
            case ListView lv:
                var cells = ((ITemplatedItemsView<Cell>)lv).TemplatedItems;
                var all = lv.IsGroupingEnabled ? Enumerable.Range(0, cells.Count).SelectMany(g => cells.GetGroup(g).Cast<Cell>()) : cells.Cast<Cell>();
                // Every cell gets ItemAppearing, including the ones already shown, and none gets
                // ItemDisappearing, unlike the phone's list, which sends these as cells enter and
                // leave the view.
                foreach (var cell in all.ToList()) lv.SendCellAppearing(cell);
                lv.SendScrolled(new ScrolledEventArgs(0, 0));
                return null;
            case ItemsView iv:
                var count = iv.ItemsSource?.Cast<object>().Count() ?? 0;
                // Every item counts as visible at once: with 10 items this reports first 0, centre
                // 5 and last 9, and an empty list gives a last index of -1.
                iv.SendScrolled(new ItemsViewScrolledEventArgs { FirstVisibleItemIndex = 0, CenterItemIndex = count / 2, LastVisibleItemIndex = count - 1 });
                if (iv.RemainingItemsThreshold >= 0) iv.SendRemainingItemsThresholdReached();
                return null;
        }
        return "nothing here scrolls";
    }

    static IEnumerable<Element> Descendants(Element el) =>
        ((IVisualTreeElement)el).GetVisualChildren().OfType<Element>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

    // A QR code reading TEXT held before the camera reader N.
    public string? Scan(string n, string text) => Item(n)?.El switch
    {
        ZXing.Net.Maui.Controls.CameraBarcodeReaderView c => Run(() => c.Detect(new ZXing.Net.Maui.BarcodeResult { Value = text, Format = ZXing.Net.Maui.BarcodeFormat.QrCode })),
        null => $"no element {n}",
        _ => $"{n} is not a camera"
    };

    static string? Run(Action a) { a(); return null; }

    public string? Type(string n, string text)
    {
        // An entry or editor gets its text in one change, so TextChanged fires once with the whole
        // text, whereas typing on the phone changes it key by key.
        switch (Item(n)?.El)
        {
            // As a user does: into the entry, the text, then on to what comes next (the entry gets Focused and Unfocused).
            case InputView iv: ((IView)iv).IsFocused = true; iv.Text = text; ((IView)iv).IsFocused = false; return null;
            case EntryCell ec: ec.Text = text; return null;
            case DatePicker d when DateTime.TryParse(text, out var date): d.Date = date; return null;
            case TimePicker t when TimeSpan.TryParse(text, out var time): t.Time = time; return null;
            case null: return $"no element {n}";
        }
        return $"{n} takes no text";
    }

    public string? Enter(string n)
    {
        switch (Item(n)?.El)
        {
            case SearchBar s: ((ISearchBarController)s).OnSearchButtonPressed(); return null;
            case Entry e: e.SendCompleted(); return null;
            case Editor e: e.SendCompleted(); return null;
        }
        return $"{n} is not an entry";
    }

    public string? Pick(string n, string text)
    {
        var it = Item(n);
        if (it?.El is Picker p)
        {
            var items = PickerItems(p);
            var i = items.FindIndex(x => string.Equals(x, text, StringComparison.OrdinalIgnoreCase));
            if (i < 0) i = items.FindIndex(x => x.Contains(text, StringComparison.OrdinalIgnoreCase));
            if (i < 0) return $"no item \"{text}\" in [{string.Join(" | ", items)}]";
            p.SelectedIndex = i;
            if (_open.Remove(p, out var open)) _dialogs.Remove(open);
            return null;
        }
        if (it == null) return $"no element {n}";
        // A list: the first of its rows whose printed text holds TEXT.
        var lines = _out.ToString().Split('\n');
        var start = _items.IndexOf(it.Value);
        for (var k = start + 1; k < _items.Count; k++)
        {
            if (_items[k].Row == null || !(ReferenceEquals(_items[k].El, it.Value.El) || ReferenceEquals(_items[k].El.Parent, it.Value.El))) continue;
            var rowNo = k + 1;
            var block = RowBlock(lines, rowNo);
            if (block.Contains(text, StringComparison.OrdinalIgnoreCase)) return Tap(rowNo.ToString());
        }
        return $"no row with \"{text}\"";
    }

    // The printed lines of row N: its own line and the deeper-indented lines under it.
    static string RowBlock(string[] lines, int rowNo)
    {
        var i = Array.FindIndex(lines, l => l.TrimStart().StartsWith($"{rowNo}. "));
        if (i < 0) return "";
        var ind = lines[i].Length - lines[i].TrimStart().Length;
        var sb = new StringBuilder(lines[i]);
        for (var k = i + 1; k < lines.Length && lines[k].Length - lines[k].TrimStart().Length > ind; k++) sb.Append(lines[k]);
        return sb.ToString();
    }

    public string? Back()
    {
        if (_dialogs.Count > 0) return Answer(null);
        if (Static("CommunityToolkit.Maui.Views.Popup", "Open") is IList { Count: > 0 } popups)
        {
            var popup = popups[^1]!;
            var close = popup.GetType().GetMethods().FirstOrDefault(m => m.Name is "Close" or "CloseAsync" && m.GetParameters().All(x => x.IsOptional || !x.ParameterType.IsValueType));
            if (close != null) close.Invoke(popup, close.GetParameters().Select(_ => (object?)null).ToArray());
            else lock (popups) popups.Remove(popup);
            return null;
        }
        if (((IWindow)window).BackButtonClicked()) return null;
        if (window.Navigation.ModalStack.Count > 0) { _ = window.Navigation.PopModalAsync(); return null; }
        return "nothing to go back to (the phone would leave the app)";
    }

    // ---- reflection helpers for the stand-ins' hooks ----
    static object? Static(string typeName, string member)
    {
        var t = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName)).FirstOrDefault(x => x != null);
        return t == null ? null : (object?)t.GetField(member, Any)?.GetValue(null) ?? t.GetProperty(member, Any)?.GetValue(null);
    }

    static object? Get(object o, string member) =>
        o.GetType().GetField(member, Any)?.GetValue(o) ?? o.GetType().GetProperty(member, Any)?.GetValue(o);
}

sealed class RowKeyComparer : IEqualityComparer<(object, object)>
{
    public static readonly RowKeyComparer Instance = new();
    // Rows are the same row while their list and item are the same objects (items that are values: equal values).
    static bool ByValue(object o) => o is string || o.GetType().IsValueType;
    public bool Equals((object, object) a, (object, object) b) =>
        ReferenceEquals(a.Item1, b.Item1) && (ReferenceEquals(a.Item2, b.Item2) || a.Item2 != null && ByValue(a.Item2) && a.Item2.Equals(b.Item2));
    public int GetHashCode((object, object) x) => HashCode.Combine(System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(x.Item1),
        x.Item2 == null ? 0 : ByValue(x.Item2) ? x.Item2.GetHashCode() : System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(x.Item2));
}

// Takes the platform's calls that the phone stand-in shows nothing for.
public class Quiet : System.Reflection.DispatchProxy
{
    protected override object? Invoke(System.Reflection.MethodInfo? method, object?[]? args) => null;
}
