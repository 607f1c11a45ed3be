/*
 * Builds, in code, a two-by-two grid showing an existing infringement's issued and valid-to dates,
 * with header labels on row 0 and bound values on row 1. The value labels bind to
 * IExistingInfringement property names through the DateFormatConverter resource. Tapping the
 * issued date runs the page's OpenFormCommand with the item's FormUrl. Resources are looked up on
 * the page first, then on the application, and a missing key throws KeyNotFoundException, so
 * building the grid fails if either resource is absent.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Sporty.Api.PriteDex.Models;

namespace Sporty.Shared.Pages.PriteDex {
    public partial class IssueInfringementPage : global::Microsoft.Maui.Controls.ContentPage {

        /// <summary>
        /// Each call creates a new grid and labels, so every item shown gets its own controls, with
        /// nothing shared between them.
        /// </summary>
        private object LoadExistingInfringementTemplate() {
            var grid = new Grid {
                ColumnDefinitions = {
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(GridLength.Star)
                },
                RowDefinitions = {
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star)
                }
            };

            var issuedDateHeader = new Label();
            Grid.SetRow(issuedDateHeader, 0);
            Grid.SetColumn(issuedDateHeader, 0);
            SetSmallFontSize(issuedDateHeader);
            issuedDateHeader.Text = "Issued Date";
            grid.Children.Add(issuedDateHeader);

            var issuedDate = new Label();
            Grid.SetRow(issuedDate, 1);
            Grid.SetColumn(issuedDate, 0);
            SetSmallFontSize(issuedDate);
            issuedDate.SetBinding(Label.TextProperty, new Binding(nameof(IExistingInfringement.RaceDate),
                converter: (IValueConverter)FindResource("DateFormatConverter")));
            issuedDate.FontAttributes = FontAttributes.Italic;
            issuedDate.TextDecorations = TextDecorations.Underline;
            issuedDate.TextColor = Colors.Blue;
            var openFormTap = new TapGestureRecognizer();
            // The source is the page itself, so the command comes from the page's BindingContext
            // rather than from the item context that the unsourced bindings here resolve against.
            openFormTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.OpenFormCommand", source: this));
            // With no source, FormUrl resolves against the binding context the label passes down
            // to its tap recognizer.
            openFormTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(IExistingInfringement.FormUrl)));
            issuedDate.GestureRecognizers.Add(openFormTap);
            grid.Children.Add(issuedDate);

            var validToHeader = new Label();
            Grid.SetRow(validToHeader, 0);
            Grid.SetColumn(validToHeader, 1);
            SetSmallFontSize(validToHeader);
            validToHeader.Text = "Valid To";
            grid.Children.Add(validToHeader);

            var validTo = new Label();
            Grid.SetRow(validTo, 1);
            Grid.SetColumn(validTo, 1);
            SetSmallFontSize(validTo);
            validTo.SetBinding(Label.TextProperty, new Binding(nameof(IExistingInfringement.ValidUntil),
                converter: (IValueConverter)FindResource("DateFormatConverter")));
            validTo.FontAttributes = FontAttributes.Italic;
            grid.Children.Add(validTo);

            return grid;
        }

        private void SetSmallFontSize(Label label) {
            // A resource that is neither a BindingBase nor an OnPlatform<double> makes the cast
            // below throw InvalidCastException.
            object value = FindResource("NamedFontSizeSmall");
            // A BindingBase is passed through unchanged; any other value is the OnPlatform<double>
            // resource, read as its double.
            label.SetValue(Label.FontSizeProperty, value is BindingBase ? value : (object)(double)(OnPlatform<double>)value);
        }

        /// <summary>
        /// The page's own resources take precedence over same-named application resources.
        /// </summary>
        private object FindResource(string key) {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out value))
                return value;
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
