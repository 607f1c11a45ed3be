/*
 * Shows one gallery container as a page whose view model is built from the active organisation,
 * the given container id and fresh dialog, navigation and gallery services. The data loads once,
 * on the first appearance. Tapping a GalleryAsset opens a carousel of the view model's images.
 * GalleryGroup pairs a header with a list of folders.
 */
using System;
using GardaRia.Dal.Repositories;
using GardaRia.Dal.PersistenceModels;
using System.Collections.Generic;
using Sporty.Shared.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Sporty.Shared.Services;
using Sporty.Api.Mimevo.Enums;
using Sporty.Api.PhotoId.Enums;
using Sporty.Api.Officials.Enums;
using DLToolkit.Forms.Controls;
using GarmeRen.General.Models;
using GardaRia.Pages;

namespace Sporty.Shared.Pages.Gallery
{
    public class GalleryGroup : List<GalleryFolder>
    {
        public string Header { get; set; }

        public GalleryGroup(string header)
        {
            Header = header;
        }
    }

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GalleryImagesListPage : AdPage
    {
        GalleryImagesListPageViewModel _vm;
        /// <summary>
        /// Set only after Load finishes, so returning to this page does not reload it.
        /// </summary>
        bool _hasLoaded;

        public GalleryImagesListPage (int containerId, string title)
		{
			InitializeComponent ();

			_vm = new GalleryImagesListPageViewModel(
                GetActiveOrganisationId(),
                containerId,
				new DialogService(),
				new NavigationService(),
                new GalleryService()
			);

            Title = title;
            BindingContext = _vm;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

			if (!_hasLoaded)
			{
				await _vm.Load();
				_hasLoaded = true;
			}
        }

        void ImageTap_Tapped(object sender, EventArgs e)
        {
            // The direct cast expects item-tap events; tapped items that are not GalleryAsset do
            // nothing.
            if (!(((ItemTappedEventArgs)e).Item is GalleryAsset item))
            {
                return;
            }

            // The carousel receives the tapped id and the whole image list.
            var page = new CarouselImagePage(item.Id, _vm.Images);

            Navigation.PushAsync(page, animated: true);
        }
    }
}
