/*
 * Exposes two events, one for long-pressed items and one for clicked reactions, which other code
 * raises through the public On methods. Each method raises its event with this layout as sender
 * and does nothing when no handler is attached.
 */
using Sporty.Maui.Models;

namespace Sporty.Maui.Views
{
    public partial class MessageActionStackLayout
    {
        #region Constructors
        public MessageActionStackLayout()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        public event EventHandler<ItemLongPressedEventArgs>? ItemLongPressed;
        public event EventHandler<ReactionsClickedEventArgs>? ReactionsClicked;

        public void OnItemLongPressed(ItemLongPressedEventArgs args)
        {
            ItemLongPressed?.Invoke(this, args);
        }

        public void OnReactionsClicked(ReactionsClickedEventArgs args)
        {
            ReactionsClicked?.Invoke(this, args);
        }
        #endregion
    }
}
