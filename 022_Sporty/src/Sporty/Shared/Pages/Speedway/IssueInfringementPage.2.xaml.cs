using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway {
    public partial class IssueInfringementPage : global::Xamarin.Forms.ContentPage {
        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void __InitComponentRuntime() {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::Sporty.Shared.Pages.Speedway.IssueInfringementPage));
            this.@this = this.FindByName<global::Xamarin.Forms.ContentPage>("this");
            TrackPicker = this.FindByName<global::Xamarin.Forms.Picker>("TrackPicker");
            ClassPicker = this.FindByName<global::Xamarin.Forms.Picker>("ClassPicker");
            RuleEntry = this.FindByName<global::GardaRia.Controls.BetterEntry>("RuleEntry");
            SuccessCircleObject = this.FindByName<global::Xamarin.Forms.PancakeView.PancakeView>("SuccessCircleObject");
        }

        private object LoadDataTemplate() {
            var dt = new global::Xamarin.Forms.TapGestureRecognizer();
            dt.SetBinding(global::Xamarin.Forms.TapGestureRecognizer.CommandProperty, new global::Xamarin.Forms.Binding("BindingContext.SelectedRuleCommand", source: @this));
            dt.SetBinding(global::Xamarin.Forms.TapGestureRecognizer.CommandParameterProperty, new global::Xamarin.Forms.Binding("."));
            var reflectionDataTemplate = new global::Xamarin.Forms.Label() { Padding = new global::Xamarin.Forms.Thickness(10, 10, 0, 0) };
            reflectionDataTemplate.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("RuleNumber"));
            reflectionDataTemplate.GestureRecognizers.Add(dt);
            return reflectionDataTemplate;
        }
    }
}
