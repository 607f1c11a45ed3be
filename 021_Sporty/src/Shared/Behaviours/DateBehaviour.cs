/*
 * Formats a date typed into an Entry as dd/MM/yyyy while the user types. It pads single digits
 * with a zero, adds slashes, and cuts back any keystroke that gives a day over 31 or a month over
 * 12. Attaching the behaviour subscribes to TextChanged and sets Mask, which rebuilds the position
 * table. Each edit then runs OnEntryTextChanged, which writes the corrected text back and moves
 * the cursor to the end.
 */
using GarmeRen.Extensions;

namespace Sporty.Shared.Behaviours;

public class DateBehaviour : Behavior<Entry>
{
    /// <summary>
    /// Holds each index of Mask whose character is not 'X', mapped to that character; it is null
    /// while Mask is empty.
    /// </summary>
    IDictionary<int, char> _positions;
    private string _mask = "";

    protected override void OnAttachedTo(Entry entry)
    {
        entry.TextChanged += OnEntryTextChanged;
        base.OnAttachedTo(entry);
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

    protected override void OnDetachingFrom(Entry entry)
    {
        entry.TextChanged -= OnEntryTextChanged;
        base.OnDetachingFrom(entry);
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
        // Only its length, 10, is used here: text longer than that loses its last character.
        var mask = "dd/MM/yyyy";
        if (sender is not Entry formEntry) return;
        var text = formEntry.Text;

        if (string.IsNullOrWhiteSpace(text))
        {
            return;
        }

        var split = text.Split('/');

        // A null length makes this comparison false, so only a real shortening of the text counts
        // as a delete.
        if (args.NewTextValue?.Length < args.OldTextValue?.Length)
        {
            //pressed delete
            try
            {
                // Trims three characters from the old text, so deleting the slash of "12/04/"
                // leaves "12/0". Old text under three characters makes Substring throw, and the
                // catch then clears the field.
                if (args.OldTextValue.EndsWith("/"))
                {
                    formEntry.Text = args.OldTextValue.Substring(0, args.OldTextValue.Length - 3);
                }
            }
            catch
            {
                formEntry.Text = "";
            }

            return;
        }

        if (text.Length > mask.Length)
        {
            formEntry.Text = text.Remove(text.Length - 1);
            return;
        }

        // Here "35" is cut back to "3", "4" becomes "04/", and "12" becomes "12/"; a lone 0 to 3
        // waits for a second digit.
        if (split.Length == 1) // DD
        {
            var days = split[0].ToInt();
            if (days > 31)
            {
                //day cannot be more than 31
                formEntry.Text = text.Substring(0, text.Length - 1);
                return;
            }
            else if (days > 3 && split[0].Length == 1)
            {
                //days must be 2 digit format
                text = text.Insert(0, "0");
            }

            if (text.Length > 1)
            {
                text += "/";
            }
        }
        else if (split.Length == 2) // MM
        {
            // A month digit above 1 is padded just after the day and its slash, so "12/4" becomes
            // "12/04/".
            var month = split[1].ToInt();
            if (month > 12)
            {
                //month cannot be more than 12
                formEntry.Text = text.Substring(0, text.Length - 1);
                return;
            }
            else if (month > 1 && split[1].Length == 1)
            {
                //month must be 2 digit format
                text = text.Insert(split[0].Length + 1, "0");
            }

            if (text.Length > split[0].Length + 2)
            {
                text += "/";
            }
        }

        if (formEntry.Text != text)
        {
            // Assigning Text raises TextChanged again, so the handler re-enters with the corrected
            // value.
            formEntry.Text = text;
        }

        formEntry.CursorPosition = formEntry.Text.Length;
    }
}
