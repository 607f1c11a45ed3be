using Plugin.Firebase.Firestore;
using Microsoft.Maui.Controls;
using Plugin.Firebase.Auth;

namespace Sporty.Maui.Pages.Chats;

public partial class ChatDetails : ContentPage
{
}
