/*
 * Code-behind for a page that shows a team's game-day sheet for one fixture and team. The
 * constructor creates the view model from the ids and admin flag, and binds the page to it. The
 * view model loads on the page's first appearance. Taps from the XAML are passed on to the view
 * model as member DTOs.
 */
using Sporty.Maui.Extensions;
  using Microsoft.Maui.Controls.PlatformConfiguration;
  using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
  using NavigationPage = Microsoft.Maui.Controls.NavigationPage;
  using Microsoft.Maui.Controls.Xaml;
  using Sporty.Shared.Dto;
  using Sporty.Shared.ViewModels.Officials;

  namespace Sporty.Shared.Pages.Officials;

  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class TeamSheetPage : ContentPage
  {
      private readonly TeamSheetPageViewModel _vm;

      public TeamSheetPage(int fixtureId, int teamId, bool isAdmin)
      {
          InitializeComponent();

          // On iOS, the picker commits a selection only when it is dismissed, not while the wheel
          // is scrolling.
          PositionPicker.On<iOS>().SetUpdateMode(UpdateMode.WhenFinished);

          if (DeviceInfo.Platform == DevicePlatform.iOS)
          {
              NavigationPage.SetBackButtonTitle(this, "Back");
          }

          _vm = new TeamSheetPageViewModel(fixtureId, teamId, isAdmin);
          BindingContext = _vm;
          // The picker title is copied once, not bound, so later changes to this property do not
          // reach the picker.
          PositionPicker.Title = _vm.PositionPickerTitle;
          Title = "Game Day Team";
      }

      protected override async void OnAppearing()
      {
          base.OnAppearing();

          // OnAppearing runs each time the page comes back into view, so this guard keeps later
          // appearances from reloading.
          if(_vm.HasLoaded)
              return;

          try
          {
              _vm.IsLoading = true;
              await _vm.Load();
              
              // Draft submissions hide the navigation back button.
              if(_vm.TeamSheetSubmission.IsDraft)
                  NavigationPage.SetHasBackButton(this, false);
          }
          catch (Exception e)
          {
              await DisplayAlert("Error", e.Message, "OK");
          }
          finally
          {
              // IsLoading is cleared even after a load failure.
              _vm.IsLoading = false;
          }
      }

      private void StartingTap_OnTapped(object sender, EventArgs e)
      {
          var member = ((TappedEventArgs)e).Parameter as TeamSheetMemberDto;
          _vm.UpdateIsStarting(member);
      }

      private async void MemberList_OnItemTapped(object sender, EventArgs e)
      {
          // Both tap gestures and list item taps land here. Other event args types are ignored.
          if (e is TappedEventArgs tea)
          {
              // Tap gesture
              var member = tea.Parameter as TeamSheetMemberDto;
              await _vm.MemberSelected(member);
          }
          else if (e is ItemTappedEventArgs iea)
          {
              // Listview OnItemTapped
              var member = iea.Item as TeamSheetMemberDto;
              await _vm.MemberSelected(member);
          }
      }

      private void SetPosition_Tapped(object sender, TappedEventArgs e)
      {
          var member = e.Parameter as TeamSheetMemberDto;
          // The target member is set before the picker gets focus.
          _vm.SettingPositionFor(member);
          PositionPicker.FocusFix();
      }
  }
