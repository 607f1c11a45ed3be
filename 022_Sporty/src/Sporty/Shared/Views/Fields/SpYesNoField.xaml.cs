/*
 * A yes/no field that keeps a nullable answer and a title as bindable properties. A command takes
 * the strings "IsYes" or "IsNo", sets the answer, then raises ValueChanged. The CLR setters return
 * early on equal values, so no change notification fires for them.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views.Fields
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpYesNoField : ContentView
    {


        public SpYesNoField()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The default is null, meaning neither answer has been chosen yet. The binding is two-way,
        /// so a choice made in the control flows back to the bound source.
        /// </summary>
        public static BindableProperty ValueProperty =
            BindableProperty.Create(
                propertyName: "Value",
                returnType: typeof(bool?),
                declaringType: typeof(SpYesNoField),
                defaultValue: default(bool?),
                defaultBindingMode: BindingMode.TwoWay);
        public bool? Value
        {
            get { return (bool?)GetValue(ValueProperty); }
            set
            {
                // If the current value is the same, don't allow refire
                if (value == Value)
                {
                    return;
                }
                SetValue(ValueProperty, value);
                // This makes bindings read CheckCommand again, and each read gets a new Command
                // instance.
                OnPropertyChanged(nameof(CheckCommand));
                OnPropertyChanged(nameof(Value));
            }
        }

        public static BindableProperty TitleProperty =
            BindableProperty.Create(
                propertyName: "Title",
                returnType: typeof(string),
                declaringType: typeof(SpYesNoField),
                defaultValue: default(string),
                defaultBindingMode: BindingMode.OneWay);
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set
            {
                // If the current value is the same, don't allow refire
                if (value == Title)
                {
                    return;
                }
                SetValue(TitleProperty, value);
                OnPropertyChanged(nameof(Title));
            }
        }

        public Command<string> CheckCommand
        {
            get
            {
                // Each get builds a fresh Command wrapping the same logic.
                return new Command<string>((string s) =>
                {
                    if (s == "IsYes")
                    {
                        Value = true;
                    }
                    else if (s == "IsNo")
                    {
                        Value = false;
                    }
                    // This runs on every execution, even when Value was already equal or the
                    // parameter matched neither string. In those cases the handler gets the
                    // unchanged Value, which may still be null.
                    ValueChanged?.Invoke(this, Value);
                });
            }
        }
        public event EventHandler<bool?> ValueChanged;
    }
}
