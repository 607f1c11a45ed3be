/*
 * Rewrites an Entry's text as the user types so that digits take the dd/MM/yyyy shape. The handler
 * trims anything past ten characters and drops a keystroke that makes the day above 31 or the
 * month above 12. It pads a lone day digit above 3, or a lone month digit above 1, with a leading
 * zero, and appends a slash once a day or month segment is complete. Deleting right after a slash
 * removes that segment and its slash. Each assignment to entry.Text raises TextChanged again, so
 * corrected text passes through the handler once more. Mask is set on attach and builds a position
 * map of its characters.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using GarmeRen.Extensions;
using Sporty.Shared.Controls;

namespace Sporty.Shared.Behaviours
{
    public class DateBehaviour : Behavior<Entry>
    {

        /// <summary>
        /// Starts empty, so the first assignment in OnAttachedTo differs and runs SetPositions.
        /// </summary>
        string _mask = "";
        /// <summary>
        /// Maps each mask index to its mask character for every character that is not 'X'; null
        /// when the mask is null or empty.
        /// </summary>
        IDictionary<int, char> _positions;

        protected override void OnAttachedTo(Entry entry)
        {
            entry.TextChanged += OnEntryTextChanged;
            base.OnAttachedTo(entry);
            // For "19/19/9999", SetPositions stores all ten characters, indexes 0 to 9, because
            // none is 'X'.
            Mask = "19/19/9999";
        }

        public string Mask
        {
            get { return _mask; }
            set
            {
                // Ordinal comparison skips the notification and the rebuild when the same mask is
                // assigned again.
                if (string.Equals(_mask, value, StringComparison.Ordinal))
                    return;
                _mask = value;
                OnPropertyChanged();
                SetPositions();
            }
        }

        protected override void OnDetachingFrom(Entry entry)
        {
            // Removing the handler keeps the entry from calling into this behaviour after detach.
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
            for (int i = 0; i < Mask.Length; i++)
            {
                if (Mask[i] != 'X')
                    positions.Add(i, Mask[i]);
            }
            _positions = positions;
        }
        void OnEntryTextChanged(object sender, TextChangedEventArgs args)
        {
            // The handler uses only the length of this format, 10.
            var inputFormat = "dd/MM/yyyy";
            var entry = sender as Entry;
            if (entry == null) return;
            var text = entry.Text;
            // Empty text returns early, which also stops the handler from looping after it clears
            // the entry.
            if (string.IsNullOrWhiteSpace(text))
                return;
            // One segment means the day is being typed, two means the month, and three means the
            // year.
            var dateSegments = text.Split('/');
            // Any shrink counts here; a null old or new value makes the comparison false, so the
            // typing branch runs instead.
            if (args.NewTextValue?.Length < args.OldTextValue?.Length) // is backspace
            {
                try
                {
                    // Deleting right after a slash drops the slash and the two characters before
                    // it: old "12/05/" becomes "12/", and old "12/" becomes empty.
                    if (args.OldTextValue.EndsWith("/"))
                        entry.Text = args.OldTextValue.Substring(0, args.OldTextValue.Length - 3);

                }
                catch
                {
                    // An old value shorter than three characters, such as "/", makes Substring
                    // throw, so the entry is cleared.
                    entry.Text = "";
                }

            }
            else
            {
                if (text.Length > inputFormat.Length) // stops beyond 10 chars
                {
                    // "12/05/20241" goes back to "12/05/2024".
                    entry.Text = text.Remove(text.Length - 1);
                    return;
                }
                else if (dateSegments.Length == 1) // working within first segment will be (day)
                {
                    var day = dateSegments[0].ToInt();
                    if (day > 31) // unable to type above 31 in the (day) so we remove the key
                    {
                        // Typing "4" after "3" gives 34, so the text returns to "3".
                        entry.Text = text.Substring(0, text.Length - 1);
                        return;
                    }

                    // A single digit from 4 to 9 cannot start a two-digit day, so "5" becomes
                    // "05"; 1, 2 or 3 wait for a second digit.
                    if (day > 3 && dateSegments[0].Length == 1)
                    {
                        text = text.Insert(0, "0");
                    }
                    // Two characters complete the day, so "23" becomes "23/".
                    if (text.Length > 1)
                        text += "/";
                }
                else if (dateSegments.Length == 2) // working within second segment will be (month)
                {
                    var month = dateSegments[1].ToInt();
                    if (month > 12) // unable to type above 12 in the (month) so we remove the key
                    {
                        // "12/13" goes back to "12/1".
                        entry.Text = text.Substring(0, text.Length - 1);
                        return;
                    }
                    // The first month character follows the day and its slash: "12/5" becomes
                    // "12/05/".
                    if (month > 1 && dateSegments[1].Length == 1)
                    {
                        text = text.Insert(dateSegments[0].Length + 1, "0");
                    }
                    // The slash waits for two month digits: "12/11" is longer than 2 + 2 and
                    // becomes "12/11/", while "12/1" stays as it is.
                    if (text.Length > dateSegments[0].Length + 2)
                        text += "/";
                }
                // Year input reaches this point unchanged; assigning only when the text differs
                // avoids raising TextChanged for nothing.
                if (entry.Text != text)
                    entry.Text = text;
            }
        }
    }
}
