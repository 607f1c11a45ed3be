/*
 * Nests a private sealed partial class, apr, inside the SignInRaceMeetPage page, holding only a
 * parameterless constructor.
 */
using System.ComponentModel.Design;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Sporty.Api.Officials.ApiModels;
using Sporty.Shared.Controls;
using Sporty.Shared.Enums;
using Flurl;
using Sporty.Shared.Services;
using static Microsoft.Maui.ApplicationModel.Permissions;
using System.Collections.Immutable;

namespace Sporty.Shared.Pages.Speedway;

public partial class SignInRaceMeetPage
   : ContentPage
{
   private sealed partial class apr
   {
      /// <summary>
      /// The body is empty, so constructing apr sets no state and runs no work.
      /// </summary>
      public apr()
      {
      }
   }
}
