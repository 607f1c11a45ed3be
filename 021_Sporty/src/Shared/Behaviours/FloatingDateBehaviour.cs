/*
 * Applies the same dd/MM/yyyy typing rules as DateBehaviour to the Entry inside a
 * FloatingLabelInput. Every correction goes through UpdateTextAndCursor, which hands the new text
 * and the cursor move to the device helper's BeginInvokeOnMainThread. Each check reads
 * formEntry.Text again rather than a local copy.
 */
using CommonServiceLocator;
using Microsoft.Extensions.DependencyInjection;
using Sporty.Application.Interfaces;
using GarmeRen.Extensions;
using Sporty.Shared.Controls;

namespace Sporty.Shared.Behaviours;

public class FloatingDateBehaviour : Behavior<FloatingLabelInput>
{
    private IDictionary<int, char> _positions;
    private string _mask = "";
    private readonly IDeviceHelpers _deviceHelpers;

    public FloatingDateBehaviour()
    {
        // Resolved once, at construction, so IDeviceHelpers must be registered in the locator
        // before the behaviour is created.
        _deviceHelpers = ServiceLocator.Current.GetService<IDeviceHelpers>();
    }

    protected override void OnAttachedTo(FloatingLabelInput container)
    {
        // Subscribes to the inner Entry rather than the container, so the sender in the handler is
        // that Entry.
        container.Entry.TextChanged += OnEntryTextChanged;
        base.OnAttachedTo(container);
        Mask = "19/19/9999";
    }

    public string Mask
    {
        get { return _mask; }
        set
        {
            if (string.Equals(_mask, value, StringComparison.Ordinal))
            {
                return;
            }

            _mask = value;
            OnPropertyChanged(nameof(Mask));
            SetPositions();
        }
    }

    protected override void OnDetachingFrom(FloatingLabelInput container)
    {
        container.Entry.TextChanged -= OnEntryTextChanged;
        base.OnDetachingFrom(container);
    }

    void SetPositions()
    {
        if (string.IsNullOrEmpty(Mask))
        {
            _positions = null;
            return;
        }

        var positions = new Dictionary<int, char>();

        for (var i = 0; i < Mask.Length; i++)
        {
            if (Mask[i] != 'X')
            {
                positions.Add(i, Mask[i]);
            }
        }

        _positions = positions;
    }

    void OnEntryTextChanged(object sender, TextChangedEventArgs args)
    {
        var mask = "dd/MM/yyyy";
        if (sender is not Entry formEntry) return;

        var entryText = formEntry?.Text;

        if (string.IsNullOrWhiteSpace(entryText))
        {
            return;
        }

        string[] split = entryText.Split('/');

        // A null length makes this comparison false, so only a real shortening of the text counts
        // as a delete.
        if (args.NewTextValue?.Length < args.OldTextValue?.Length)
        {
            // Handle deletion
            try
            {
                if (args.OldTextValue.EndsWith("/"))
                {
                    // An old value of "12/04/" becomes "12/0". An old value under three characters
                    // makes Substring throw, and the catch clears the field instead.
                    UpdateTextAndCursor(formEntry, args.OldTextValue.Substring(0, args.OldTextValue.Length - 3));
                }
            }
            catch
            {
                UpdateTextAndCursor(formEntry, string.Empty);
            }
            return;
        }

        if (formEntry.Text.Length > mask.Length)
        {
            UpdateTextAndCursor(formEntry, formEntry.Text.Remove(formEntry.Text.Length - 1));
            return;
        }

        // The padding step and the slash step each read formEntry.Text, so the slash step sees
        // "04" instead of "4" only if the earlier update has already been applied to the Entry.
        if (split.Length == 1) // DD
        {
            var days = split[0].ToInt();
            if (days > 31)
            {
                // Day cannot be more than 31
                UpdateTextAndCursor(formEntry, formEntry.Text.Substring(0, formEntry.Text.Length - 1));
                return;
            }
            else if (days > 3 && split[0].Length == 1)
            {
                // Day must be in 2-digit format
                UpdateTextAndCursor(formEntry, formEntry.Text.Insert(0, "0"));
            }

            if (formEntry.Text.Length > 1)
            {
                UpdateTextAndCursor(formEntry, formEntry.Text + "/");
            }
        }
        else if (split.Length == 2) // MM
        {
            // A month over 12 drops the last digit. A single digit from 2 to 9 gets a leading zero
            // after the day and its slash, so "12/4" becomes "12/04".
            var month = split[1].ToInt();
            if (month > 12)
            {
                // Month cannot be more than 12
                UpdateTextAndCursor(formEntry, formEntry.Text.Substring(0, formEntry.Text.Length - 1));
                return;
            }
            else if (month > 1 && split[1].Length == 1)
            {
                // Month must be in 2-digit format
                UpdateTextAndCursor(formEntry, formEntry.Text.Insert(split[0].Length + 1, "0"));
            }

            if (formEntry.Text.Length > split[0].Length + 2)
            {
                UpdateTextAndCursor(formEntry, formEntry.Text + "/");
            }
        }
    }

    private void UpdateTextAndCursor(Entry entry, string newText)
    {
        // Compares the old and new text ordinally; an equal value is not written, so no extra
        // TextChanged is raised for it.
        if (!string.Equals(entry.Text, newText))
        {
            _deviceHelpers.BeginInvokeOnMainThread(() =>
            {
                entry.Text = newText;
                entry.CursorPosition = entry.Text?.Length ?? 0;
            });
        }
    }
}
