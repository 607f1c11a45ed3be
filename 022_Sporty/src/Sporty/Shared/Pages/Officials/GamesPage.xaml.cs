/*
 * Code-behind for a page that shows fixtures in a carousel and passes user actions to a
 * GamesPageModel taken from Page.BindingContext. Tap gestures move the carousel one position left
 * or right within its bounds. Each selected position is handed to the view model. The team and
 * scoring buttons call the matching view model methods. Most handlers catch exceptions and report
 * them with the general error text.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Autofac;
using CarouselView.FormsPlugin.Abstractions;
using Mapster;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Essentials;
using Xamarin.Forms;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials.Base;
using Sporty.Shared.Views.Modals;
using Humanizer;
using Xamarin.Forms.Internals;
using IContainer = Autofac.IContainer;

namespace Sporty.Shared.Pages.Officials
{
    public partial class GamesPage : ContentPage, Shared.Interfaces.IPage
    {
        #region Properties

        private double _topLayerMaxHeight = 0d;
        /// <summary>
        /// Setting this only stores the value and raises no property change.
        /// </summary>
        public double TopLayerMaxHeight
        {
            get { return _topLayerMaxHeight; }
            set
            {
                _topLayerMaxHeight = value;
            }
        }
        
        #endregion


        #region Statics

        #endregion

        #region Class Implementation


        public void ItemChanged(object sender, VisualElement e)
        {
            System.Diagnostics.Debug.Print("");
        }
 

        public class TopLayerViewModel : INotifyPropertyChanged
        {

            //function declared inside the ViewModel implementation
            public event PropertyChangedEventHandler PropertyChanged;

            //function declared inside the ViewModel implementation
            private void RaisePropertyChanged(string propertyName)
            {
                try
                {
                    // Copying the handler first means an unsubscribe between the null check and
                    // the call cannot leave a null delegate to invoke.
                    var handler = PropertyChanged;

                    if (handler != null)
                    {
                        PropertyChangedEventArgs eventArgs
                            = new PropertyChangedEventArgs(propertyName);
                        handler(this, eventArgs);
                    }
                }
                catch (Exception ex)
                {
                    // An exception thrown by any subscriber is reported here instead of
                    // propagating to the code that changed the property.
                    ReportError(GlobalTranslations.Error_GeneralError, ex);
                }
            }
        }

        private void TapGestureRecognizer_SlideX(object sender, System.EventArgs e)
        {
            try
            {
                var carousel = FixtureCarousel;
                // The item count is the upper bound. With 3 items, positions run from 0 to 2.
                var pageCount = FixtureCarousel.ItemsSource.Cast<object>().Count();
                // A null parameter makes Equals below throw, which is caught and reported.
                string commandParameter = ((TappedEventArgs) e).Parameter as string;
                int position = carousel.Position;

                if ((commandParameter.Equals("Left")
                     && 0 < position))
                {
                    carousel.Position = carousel.Position - 1;

                    // Returning after a left move keeps the right branch from running on the same
                    // tap.
                    return;
                }

                // With 3 items at position 2, 2 < 2 is false, so a right tap at the last item does
                // nothing.
                if ((commandParameter.Equals("Right")
                     && position < (pageCount - 1)))
                {
                    carousel.Position = (carousel.Position + 1);
                }
            }
            catch (Exception exception)
            {
                ReportError(GlobalTranslations.Error_GeneralError, exception);
            }

        }
        
        public GamesPage()
        {
            InitializeComponent();
        }

        public void Carousel_OnPositionSelected(object sender, PositionSelectedEventArgs e)
        {
            try
            {
                if (Page.BindingContext == null)
                    return;
                // If the context is not a GamesPageModel, this is null and the next call throws
                // into the catch.
                var viewModel = Page.BindingContext as GamesPageModel;

                viewModel.SelectFixtureForCarousel(e.NewValue);
            }
            catch (Exception exception)
            {
                ReportError(GlobalTranslations.Error_GeneralError, exception);
            }
        }
      
        private void BtnSelectTeam_OnClicked(object sender, EventArgs e)
        {
            var viewModel = Page.BindingContext as GamesPageModel;

            // The null-conditional makes the click a no-op without a GamesPageModel. Exceptions
            // from SelectTeam are not caught here.
            viewModel?.SelectTeam();
        }
        
        private void BtnScoreGame_OnClicked(object sender, EventArgs e)
        {
            var viewModel = Page.BindingContext as GamesPageModel;

            // As above, without a GamesPageModel nothing happens, and errors from ScoreGame
            // propagate.
            viewModel?.ScoreGame();
        }
        #endregion
    }
}
