/*
 * Content view that keeps a title string in a bindable property plus a plain required flag; the
 * title setter writes through the bindable store and raises a change notification only when the
 * text differs.
 */
using System;

namespace Sporty.Shared.Views.Fields
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpTitleField : ContentView
    {

        public SpTitleField()
        {
            InitializeComponent();
        }

        public static BindableProperty TitleProperty = BindableProperty.Create(
            "Title", typeof(string), typeof(SpTextField), default(string), BindingMode.OneWay);

        public bool IsRequired { get; set; }

        public String Title
        {
            get { return (String)GetValue(TitleProperty); }
            set
            {
                // The comparison is ordinal, so a change of case alone counts as new; two nulls
                // compare equal, so setting null over null returns early.
                if (string.Equals(this.Title, value, StringComparison.Ordinal))
                    return;
                SetValue(TitleProperty, value);
                OnPropertyChanged("Title");
            }
        }

    }
}
