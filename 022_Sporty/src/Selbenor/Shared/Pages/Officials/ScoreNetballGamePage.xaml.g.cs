#pragma warning disable CS1591
#pragma warning disable CS0692

using GarmeRen.Officials;
using Xamarin.Forms;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ScoreNetballGamePage : global::Xamarin.Forms.ContentPage
    {
        private sealed partial class PointsTemplate
        {
            internal sealed partial class PointRowTemplate
            {
                internal object LoadDataTemplate()
                {
                    var grid = new Grid();
                    Xamarin.Forms.Internals.NameScope.SetNameScope(grid, new Xamarin.Forms.Internals.NameScope());
                    grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                    grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                    var homeStack = CreateSide(0, "IsHome", TextAlignment.End);
                    homeStack.Triggers.Add(new DataTrigger(typeof(StackLayout))
                    {
                        Binding = new Binding("ScoringSide"),
                        Value = TeamSide.Home
                    });
                    grid.Children.Add(homeStack);

                    var awayStack = CreateSide(1, "IsAway", TextAlignment.Start);
                    grid.Children.Add(awayStack);

                    return grid;
                }

                private StackLayout CreateSide(int column, string visiblePath, TextAlignment alignment)
                {
                    var stack = new StackLayout { Spacing = 0 };
                    Grid.SetColumn(stack, column);
                    stack.SetBinding(VisualElement.IsVisibleProperty, visiblePath);

                    var tap = new TapGestureRecognizer();
                    tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Point");
                    tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditPointCommand", source: FindReference("Page")));
                    stack.GestureRecognizers.Add(tap);

                    var pointLabel = new Label { HorizontalTextAlignment = alignment };
                    pointLabel.SetBinding(Label.FormattedTextProperty, new Binding("Point", converter: FindConverter("PointLine1Converter")));
                    stack.Children.Add(pointLabel);

                    var positionLabel = new Label { FontSize = 10 };
                    positionLabel.SetBinding(Label.TextProperty, new Binding("Point", converter: FindConverter("PointPositonNameDisplayConverter")));
                    positionLabel.HorizontalTextAlignment = alignment;
                    stack.Children.Add(positionLabel);

                    return stack;
                }

                private object FindReference(string name)
                {
                    if (parentValues == null)
                    {
                        return null;
                    }

                    foreach (var parent in parentValues)
                    {
                        if (parent is BindableObject bindable && Xamarin.Forms.Internals.NameScope.GetNameScope(bindable) is Xamarin.Forms.Internals.INameScope scope)
                        {
                            var value = scope.FindByName(name);
                            if (value != null)
                            {
                                return value;
                            }
                        }
                    }

                    return null;
                }

                private IValueConverter FindConverter(string key)
                {
                    if (parentValues != null)
                    {
                        foreach (var parent in parentValues)
                        {
                            if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                            {
                                return value as IValueConverter;
                            }
                        }
                    }

                    var appResources = Application.Current?.Resources;
                    if (appResources != null && appResources.TryGetValue(key, out var appValue))
                    {
                        return appValue as IValueConverter;
                    }

                    return null;
                }
            }
        }
    }
}
