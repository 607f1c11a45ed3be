/*
 * Holds the collections a chat details page binds to: typing users, message threads, emoji groups,
 * quick reaction emojis and comments.
 */
using System.Collections.ObjectModel;
using Microsoft.Extensions.Logging;
using Sporty.Api.Chat;
using Sporty.Api.Chat.Models;
using GarmeRen.Extensions;
using GarmeRen.Services;
using Sporty.Maui.Models;
using Sporty.Maui.Services;
using Sporty.Maui.ViewModels;
using Sporty.Maui.ViewModels.Chats;
using IDispatcher = Microsoft.Maui.Dispatching.IDispatcher;

namespace Sporty.Maui.Pages.Chats;

public partial class ChatDetails : ContentPage
{
    #region Properties

    /// <summary>
    /// No initializer, so it is null unless a constructor assigns it.
    /// </summary>
    public ObservableCollection<string> TypingUsers { get; }

    public ObservableCollection<ChatMessageThreadModel> Messages { get; } = new();

    public ObservableCollection<EmojiGroup> EmojiGroups { get; } = new();

    /// <summary>
    /// Static, so every page instance shares these eight emojis.
    /// </summary>
    public static IReadOnlyList<string> QuickReactionEmojis { get; } = new[] { "👍", "❤️", "😂", "😮", "😢", "😡", "👏", "🔥" };

    /// <summary>
    /// A plain List, so adding or removing items does not notify bindings, unlike the collections
    /// above.
    /// </summary>
    public List<ChatMessageThreadModel> Comments { get; } = new();

    #endregion
}
