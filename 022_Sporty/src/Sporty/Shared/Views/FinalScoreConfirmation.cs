/*
 * A reusable view, with its layout compiled from its XAML, that exposes three command slots and a
 * sport type for a parent to bind. Each CLR wrapper reads and writes through a static
 * bindable-property registration. A write that equals the current value is skipped; otherwise the
 * value is stored and a change notification is raised under the property's own name. All four
 * properties register with two-way binding, so values set inside the view flow back to the bound
 * source.
 */
namespace Sporty.Shared.Views {
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class FinalScoreConfirmation : global::Xamarin.Forms.ContentView {
        /// <summary>
        /// Each command property defaults to null until a parent binds or assigns one. Bindings
        /// write through SetValue directly, not through the wrapper setters below.
        /// </summary>
        public static Xamarin.Forms.BindableProperty LiveScoreCommandProperty = Xamarin.Forms.BindableProperty.Create("LiveScoreCommand", typeof(System.Windows.Input.ICommand), typeof(FinalScoreConfirmation), default(System.Windows.Input.ICommand), Xamarin.Forms.BindingMode.TwoWay, null, null, null, null, null);
        
        public static Xamarin.Forms.BindableProperty FinalScoreCommandProperty = Xamarin.Forms.BindableProperty.Create("FinalScoreCommand", typeof(System.Windows.Input.ICommand), typeof(FinalScoreConfirmation), default(System.Windows.Input.ICommand), Xamarin.Forms.BindingMode.TwoWay, null, null, null, null, null);
        
        public static Xamarin.Forms.BindableProperty CloseCommandProperty = Xamarin.Forms.BindableProperty.Create("CloseCommand", typeof(System.Windows.Input.ICommand), typeof(FinalScoreConfirmation), default(System.Windows.Input.ICommand), Xamarin.Forms.BindingMode.TwoWay, null, null, null, null, null);

        public static Xamarin.Forms.BindableProperty SportTypeProperty = Xamarin.Forms.BindableProperty.Create("SportType", typeof(GarmeRen.General.SportType), typeof(FinalScoreConfirmation), default(GarmeRen.General.SportType), Xamarin.Forms.BindingMode.TwoWay);

        public FinalScoreConfirmation() {
            // Builds the child elements declared in the paired XAML, so it must run before any of
            // them are used.
            this.InitializeComponent();
        }

        public GarmeRen.General.SportType SportType
        {
            get
            {
                return (GarmeRen.General.SportType)base.GetValue(FinalScoreConfirmation.SportTypeProperty);
            }
            set
            {
                // An assignment equal to the current value returns early, so no notification is
                // raised.
                if (SportType == value)
                    return;

                base.SetValue(FinalScoreConfirmation.SportTypeProperty, value);
                OnPropertyChanged();
            }
        }

        public System.Windows.Input.ICommand LiveScoreCommand
        {
            get
            {
                return (System.Windows.Input.ICommand)base.GetValue(FinalScoreConfirmation.LiveScoreCommandProperty);
            }
            set
            {
                // The static object.Equals treats two nulls as equal and a null against a command
                // as different, so clearing an already empty command does nothing.
                if (object.Equals(LiveScoreCommand, value))
                    return;

                base.SetValue(FinalScoreConfirmation.LiveScoreCommandProperty, value);
                // With no argument, the caller's name, LiveScoreCommand, is passed as the changed
                // property's name.
                OnPropertyChanged();
            }
        }

        public System.Windows.Input.ICommand FinalScoreCommand
        {
            get
            {
                return (System.Windows.Input.ICommand)base.GetValue(FinalScoreConfirmation.FinalScoreCommandProperty);
            }
            set
            {
                if (object.Equals(FinalScoreCommand, value))
                    return;

                base.SetValue(FinalScoreConfirmation.FinalScoreCommandProperty, value);
                OnPropertyChanged();
            }
        }

        public System.Windows.Input.ICommand CloseCommand
        {
            get
            {
                return (System.Windows.Input.ICommand)base.GetValue(FinalScoreConfirmation.CloseCommandProperty);
            }
            set
            {
                if (object.Equals(CloseCommand, value))
                    return;

                base.SetValue(FinalScoreConfirmation.CloseCommandProperty, value);
                OnPropertyChanged();
            }
        }
    }
}
