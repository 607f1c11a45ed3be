using Plugin.Firebase.Firestore;
using Plugin.Firebase.Firestore.EventListeners;
using Microsoft.Maui.Controls;
using Plugin.Firebase.Auth;

namespace Sporty.Maui.Pages.Chats;

public partial class ChatDetails : ContentPage
{
}
