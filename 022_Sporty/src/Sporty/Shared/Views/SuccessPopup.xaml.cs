/*
 * Plays a success animation whenever the bindable Show flag changes to true. The animation fades a
 * circle in, holds it for ExitDelay milliseconds, slides it down off the screen, and then runs
 * ShowCompleteCommand.
 */
using System;
using System.Windows.Input;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Sporty.Shared.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SuccessPopup : ContentView
    {
        #region Properties

        /// <summary>
        /// Setting Show raises OnPropertyChanged with its name, and that is what starts the
        /// animation.
        /// </summary>
        public static BindableProperty ShowProperty = BindableProperty.Create(nameof(Show), typeof(bool), typeof(SuccessPopup), null, BindingMode.TwoWay);
        public static BindableProperty ShowCompleteCommandProperty = BindableProperty.Create(nameof(ShowCompleteCommand), typeof(ICommand), typeof(SuccessPopup), null, BindingMode.OneWay);

        #endregion

        #region Public Properties

        public bool Show
        {
            get { return (bool)GetValue(ShowProperty); }
            set
            {
                if (Show == value)
                {
                    return;
                }

                SetValue(ShowProperty, value);
            }
        }

        public ICommand ShowCompleteCommand
        {
            get { return (ICommand)GetValue(ShowCompleteCommandProperty); }
            set
            {
                if (Equals(ShowCompleteCommand, value))
                {
                    return;
                }

                SetValue(ShowCompleteCommandProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This is the pause in milliseconds between the fade-in and the slide-out. With the
        /// default of 2000 and two 500 ms animations, one run takes about 3 seconds.
        /// </summary>
        private int _exitDelay = 2000;
        public int ExitDelay
        {
            get { return _exitDelay; }
            set 
            {
                if (_exitDelay == value)
                {
                    return;
                }

                _exitDelay = value; 

                OnPropertyChanged();
            }
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Every change to Show arrives here. AnimateIn returns at once when the new value is
            // false, so only a change to true plays the animation.
            if (propertyName == ShowProperty.PropertyName)
            {
                AnimateIn();
            }
        }

        #endregion

        #region Constructors

        public SuccessPopup()
        {
            InitializeComponent();
        }

        #endregion

        #region Private Methods

        private async void AnimateIn()
        {
            if (!Show)
            {
                return;
            }

            // A previous run leaves the circle shifted down by the display height, so it is moved
            // back before fading in.
            SuccessCircleObject.TranslationY = 0;
            await SuccessCircleObject.FadeTo(1, 500);

            await Task.Delay(ExitDelay);

            // X stays the same while Y moves by the main display's height in pixels, which carries
            // the circle below the visible area.
            await SuccessCircleObject.TranslateTo(SuccessCircleObject.TranslationX, DeviceDisplay.MainDisplayInfo.Height, 500);

            // The command runs only after the slide finishes, and it is skipped when none is
            // bound.
            ShowCompleteCommand?.Execute(null);
        }
        #endregion
    }
}
