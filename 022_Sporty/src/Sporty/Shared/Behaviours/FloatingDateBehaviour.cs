/*
 * Gives a FloatingLabelInput the same dd/MM/yyyy typing rules as DateBehaviour, subscribing to the
 * TextChanged event of its inner Entry rather than to the container. The handler caps input at ten
 * characters and rejects a day over 31 or a month over 12. It zero-pads a lone day digit above 3
 * or a lone month digit above 1, adds slashes as segments fill, and removes a whole segment when
 * deleting just after a slash. The event's sender is the inner Entry, so the handler rewrites that
 * Entry's text, and each rewrite re-enters the handler. Mask is set on attach and builds a map of
 * its characters.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using GarmeRen.Extensions;
using Sporty.Shared.Controls;

namespace Sporty.Shared.Behaviours
{
    public class FloatingDateBehaviour : Behavior<FloatingLabelInput>
    {

        /// <summary>
        /// Empty at the start, so setting the mask in OnAttachedTo passes the equality check and
        /// builds the map.
        /// </summary>
        string _mask = "";
        /// <summary>
        /// Index-to-character map of every mask character other than 'X'; set to null for an empty
        /// mask.
        /// </summary>
        IDictionary<int, char> _positions;

        protected override void OnAttachedTo(FloatingLabelInput container)
        {
            // The inner Entry is what gets hooked, so the container must already have its Entry
            // when the behaviour is attached.
            container.Entry.TextChanged += OnEntryTextChanged;
            base.OnAttachedTo(container);
            // With "19/19/9999", all ten positions, 0 through 9, go into the map because no
            // character is 'X'.
            Mask = "19/19/9999";
        }

        public string Mask
        {
            get { return _mask; }
            set
            {
                // Assigning an identical mask does nothing under ordinal comparison.
                if (string.Equals(_mask, value, StringComparison.Ordinal))
                    return;
                _mask = value;
                OnPropertyChanged();
                SetPositions();
            }
        }

        protected override void OnDetachingFrom(FloatingLabelInput container)
        {
            // Unhooks the same inner Entry that OnAttachedTo hooked.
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
            for (int i = 0; i < Mask.Length; i++)
            {
                if (Mask[i] != 'X')
                    positions.Add(i, Mask[i]);
            }
            _positions = positions;
        }

        void OnEntryTextChanged(object sender, TextChangedEventArgs args)
        {
            var inputFormat = "dd/MM/yyyy";
            // The sender is the inner Entry that raised TextChanged, not the FloatingLabelInput.
            var entry = sender as Entry;
            if (entry == null) return;
            var text = entry.Text;
            // Empty or whitespace text stops here, including the empty text that the catch below
            // sets.
            if (string.IsNullOrWhiteSpace(text))
                return;
            var dateSegments = text.Split('/');
            // A null on either side makes this false, so such changes fall to the typing branch.
            if (args.NewTextValue?.Length < args.OldTextValue?.Length) // is backspace
            {
                try
                {
                    // After a slash, one deletion cuts the slash and its two-character segment:
                    // "03/11/" becomes "03/".
                    if (args.OldTextValue.EndsWith("/"))
                        entry.Text = args.OldTextValue.Substring(0, args.OldTextValue.Length - 3);

                }
                catch
                {
                    // Substring throws when the old value is under three characters, for example
                    // "/", and the entry is then emptied.
                    entry.Text = "";
                }

            }
            else
            {
                if (text.Length > inputFormat.Length) // stops beyond 10 chars
                {
                    // An eleventh character is dropped: "01/01/20201" returns to "01/01/2020".
                    entry.Text = text.Remove(text.Length - 1);
                    return;
                }
                else if (dateSegments.Length == 1) // working within first segment will be (day)
                {
                    var day = dateSegments[0].ToInt();
                    if (day > 31) // unable to type above 31 in the (day) so we remove the key
                    {
                        // From "3", typing "5" gives 35, which exceeds 31, so the text is cut back
                        // to "3".
                        entry.Text = text.Substring(0, text.Length - 1);
                        return;
                    }

                    // Only 1, 2 or 3 can begin a two-digit day, so a larger single digit is
                    // padded: "7" becomes "07".
                    if (day > 3 && dateSegments[0].Length == 1)
                    {
                        text = text.Insert(0, "0");
                    }
                    // Once the day has two characters, the slash is appended: "07/".
                    if (text.Length > 1)
                        text += "/";
                }
                else if (dateSegments.Length == 2) // working within second segment will be (month)
                {
                    var month = dateSegments[1].ToInt();
                    if (month > 12) // unable to type above 12 in the (month) so we remove the key
                    {
                        // For example, "01/15" is cut back to "01/1".
                        entry.Text = text.Substring(0, text.Length - 1);
                        return;
                    }
                    // The zero goes right after the day and its slash: "12/5" becomes
                    // "12/05/".
                    if (month > 1 && dateSegments[1].Length == 1)
                    {
                        text = text.Insert(dateSegments[0].Length + 1, "0");
                    }
                    // Two month digits after the day and slash trigger the next slash: "01/10" has
                    // length 5, which is more than 4, so it becomes "01/10/".
                    if (text.Length > dateSegments[0].Length + 2)
                        text += "/";
                }
                // The year segment passes through unchanged; skipping an equal assignment avoids a
                // needless TextChanged.
                if (entry.Text != text)
                    entry.Text = text;
            }
        }
    }
}
