using Sporty.Api.General.Responses;
using Sporty.Shared.Controls;
using Sporty.Shared.Dto;
using Sporty.Shared.Interfaces;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CoreAppResources = GarmeRen.Resources;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamSheetPage : ContentPage, IPage
    {
        /// <summary>
        /// Looks up the CollectionView named MemberList on every read; null if its ItemsSource
        /// is unset or not a List&lt;TeamSheetMemberDto&gt;.
        /// </summary>
        private List<TeamSheetMemberDto> MembersSource => this.FindByName<CollectionView>("MemberList").ItemsSource as List<TeamSheetMemberDto>;
    }
}
