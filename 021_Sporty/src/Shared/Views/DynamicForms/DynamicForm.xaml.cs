/*
 * Renders a SportyForm as a paged form. Assigning Form makes RenderForm build one scrollable page
 * per section, each holding the question views from the view factory plus Back and Next buttons.
 * When HasSummary is set, it also adds a final summary page listing each section's pass/fail
 * result. Only one page is shown at a time: changes to SectionIndex, whether from a binding, a
 * Back button or a summary item, go through SectionIndexPropertyChanged to GoToSectionInternal,
 * which swaps Content and raises SectionChanged. The shared _sections list links each page to its
 * section Id, forward button and display type, and FormSectionOnPropertyChanged uses it to update
 * button enablement as answers change.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Layouts;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

namespace Sporty.Shared.Views.DynamicForms;

public partial class DynamicForm : ContentView
{
    /// <summary>
    /// Creates one question view per SportyFormQuestion while sections are rendered.
    /// </summary>
    private readonly DynamicFormQuestionViewFactory _viewFactory;

    public DynamicForm()
    {
        InitializeComponent();
        // The factory is built from the default renderer set, so every DynamicForm instance
        // renders questions the same way.
        _viewFactory = new DynamicFormQuestionViewFactory(DynamicFormQuestionViewFactory.DefaultQuestionRenderers);
    }

    /// <summary>
    /// Instantiated on the summary page only when IsEditable is false, taking the place of the
    /// Submit button; it is read once, when the summary view is built.
    /// </summary>
    public DataTemplate SummaryFooterTemplate
    {
        get;
        set
        {
            if (Equals(field, value))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// When null, buttons keep whatever corner radius their style gives them; when set, it is
    /// applied to every Back and Next button built afterwards.
    /// </summary>
    public int? BtnCornerRadius
    {
        get;
        set
        {
            if (int.Equals(field, value))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Read per section while rendering; turning it on after Form has been assigned does not add
    /// progress bars to pages already built.
    /// </summary>
    public bool ShowProgress
    {
        get;
        set
        {
            if (field == value)
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// One entry per rendered page, in display order: section Id (0 for the summary), the page
    /// view, its forward or Submit button, and how that button behaves. Its indexes line up with
    /// Form.Sections because RenderSection appends exactly one entry per section in order, with the
    /// summary entry last.
    /// </summary>
    private readonly List<(int, View, Button, SectionDisplayType)> _sections = new();
    /// <summary>
    /// Static, so it is shared across all DynamicForm instances rather than belonging to one form.
    /// </summary>
    private static bool _sendToSummary;

    public static BindableProperty BackBtnStyleProperty = BindableProperty.Create(nameof(BackBtnStyle), typeof(Style), typeof(DynamicForm));

    public Style BackBtnStyle
    {
        get => (Style)GetValue(BackBtnStyleProperty);
        set
        {
            if (Equals(BackBtnStyle, value))
            {
                return;
            }

            SetValue(BackBtnStyleProperty, value);
            OnPropertyChanged();
        }
    }

    public static BindableProperty NextBtnStyleProperty = BindableProperty.Create(nameof(NextBtnStyle), typeof(Style), typeof(DynamicForm));

    public Style NextBtnStyle
    {
        get => (Style)GetValue(NextBtnStyleProperty);
        set
        {
            if (Equals(NextBtnStyle, value))
            {
                return;
            }

            SetValue(NextBtnStyleProperty, value);
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Defaults to true. It is passed to the view factory and decides whether the summary shows
    /// Submit or the footer template, so it must be set before Form.
    /// </summary>
    public static BindableProperty IsEditableProperty = BindableProperty.Create(nameof(IsEditable), typeof(bool), typeof(DynamicForm), true);

    public bool IsEditable
    {
        get => (bool)GetValue(IsEditableProperty);
        set
        {
            if (IsEditable == value)
            {
                return;
            }

            SetValue(IsEditableProperty, value);
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// TwoWay, so navigation started inside the control (Back button, summary item) flows back to a
    /// bound view model.
    /// </summary>
    public static BindableProperty SectionIndexProperty = BindableProperty.Create(nameof(SectionIndex), typeof(int), typeof(DynamicForm), defaultBindingMode: BindingMode.TwoWay, propertyChanged: SectionIndexPropertyChanged);

    public int SectionIndex
    {
        get => (int)GetValue(SectionIndexProperty);
        set
        {
            if (SectionIndex == value)
            {
                return;
            }

            SetValue(SectionIndexProperty, value);
            OnPropertyChanged();
        }
    }

    private static void SectionIndexPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        var form = (DynamicForm)bindable;

        // A static flag is shared by every DynamicForm instance. After a summary item opens a
        // section, the next SectionIndex change lands on the summary instead, so Next returns
        // there. The flag is cleared before the reset, and the summary is then shown.
        if (_sendToSummary)
        {
            _sendToSummary = false;
            // If SectionIndex already equals the last index, the setter returns early and the
            // callback does not run again, so the explicit navigation on the next line is what
            // actually shows the summary.
            form.SectionIndex = form._sections.Count - 1;
            form.GoToSectionInternal(form.SectionIndex);
            return;
        }
        
        // 999 is replaced with the last index, which is the summary page when HasSummary is true.
        // Setting SectionIndex here re-enters this callback with that index before the navigation
        // below runs.
        if (form.SectionIndex == 999)
        {
            form.SectionIndex = form._sections.Count - 1;
        }

        form.GoToSectionInternal(form.SectionIndex);
    }

    public event EventHandler SectionChanged;

    /// <summary>
    /// Only the upper bound is checked, so the index must not be negative. With 3 sections plus a
    /// summary, index 4 or more returns without changing Content.
    /// </summary>
    private void GoToSectionInternal(int index)
    {
        if (_sections.Count == 0 || index + 1 > _sections.Count)
        {
            return;
        }

        var section = _sections[index];

        if (section.Item2 == null)
        {
            return;
        }

        // The summary is recalculated on every visit to the last page, so pass/fail values reflect
        // answers edited since the previous visit.
        if (_sections.Count - 1 == index && HasSummary)
        {
            CalculateSummary();
        }

        // The page replaces the entire ContentView content; pages not being shown keep their views
        // and state inside _sections.
        Content = section.Item2;
        OnSectionChanged();
    }

    private void OnSectionChanged()
    {
        SectionChanged?.Invoke(this, EventArgs.Empty);
    }

    private string _saveButtonText = "Save";

    /// <summary>
    /// Used as the forward button's text on the last section; the value is read when buttons are
    /// built, so later changes do not relabel existing buttons.
    /// </summary>
    public string SaveButtonText
    {
        get => _saveButtonText;
        set
        {
            if (string.Equals(_saveButtonText, value, StringComparison.Ordinal))
            {
                return;
            }

            _saveButtonText = value;
            OnPropertyChanged();
        }
    }

    private string _nextButtonText = "Next";

    /// <summary>
    /// Used as the forward button's text on every section except the last.
    /// </summary>
    public string NextButtonText
    {
        get => _nextButtonText;
        set
        {
            if (string.Equals(_nextButtonText, value, StringComparison.Ordinal))
            {
                return;
            }

            _nextButtonText = value;
            OnPropertyChanged();
        }
    }

    public static BindableProperty SaveCommandProperty = BindableProperty.Create(nameof(SaveCommand), typeof(ICommand), typeof(DynamicForm));

    public ICommand SaveCommand
    {
        get => (ICommand)GetValue(SaveCommandProperty);
        set
        {
            if (Equals(SaveCommand, value))
            {
                return;
            }

            SetValue(SaveCommandProperty, value);
            OnPropertyChanged();
        }
    }

    public static BindableProperty NextCommandProperty = BindableProperty.Create(nameof(NextCommand), typeof(ICommand), typeof(DynamicForm));

    public ICommand NextCommand
    {
        get => (ICommand)GetValue(NextCommandProperty);
        set
        {
            if (Equals(NextCommand, value))
            {
                return;
            }

            SetValue(NextCommandProperty, value);
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Assigning a Form triggers a full rebuild of all pages.
    /// </summary>
    public static BindableProperty FormProperty = BindableProperty.Create(nameof(Form), typeof(SportyForm), typeof(DynamicForm), propertyChanged: FormPropertyChanged);

    public SportyForm Form
    {
        get => (SportyForm)GetValue(FormProperty);
        set
        {
            if (Equals(Form, value))
            {
                return;
            }

            SetValue(FormProperty, value);
            OnPropertyChanged();
        }
    }

    private static void FormPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        var form = (DynamicForm)bindable;

        // Every configuration property (HasSummary, IsEditable, ShowProgress, spacing, button
        // texts, commands, corner radius) is read during this rebuild.
        form.RenderForm();
    }

    private void RenderForm()
    {
        // A null or empty Form leaves the previously rendered pages and the current Content as
        // they were.
        if (Form == null || Form.Sections.Count == 0)
        {
            return;
        }

        // Sections and summary items from a previously assigned Form are discarded before
        // rendering.
        _sections.Clear();
        // Emptying the existing collection forces CalculateSummary to rebuild the list on its next
        // run instead of updating stale items.
        PassFailSummary.Clear();

        for (var i = 0; i < Form.Sections.Count; i++)
        {
            var section = Form.Sections[i];
            var lastSection = Form.Sections.Count - 1;

            // A section counts as last when its Id equals the last section's Id. If Ids repeat,
            // several sections can be treated as last and get the save behaviour.
            RenderSection(section, section.Id == Form.Sections[lastSection].Id, i);
        }

        if (HasSummary)
        {
            var (summaryView, summaryNextButton) = CreateSummaryView();

            // The summary entry uses Id 0; FormSectionOnPropertyChanged looks entries up by
            // section Id, so it matches this entry only when some section also has Id 0.
            _sections.Add((0, summaryView, summaryNextButton, SectionDisplayType.SummarySection));
        }

        // Navigation goes straight to the first page without assigning SectionIndex, so a
        // SectionIndex left over from an earlier form keeps its old value.
        GoToSectionInternal(0);
    }

    /// <summary>
    /// Builds the summary page: a heading, the pass/fail list and either Submit or the footer
    /// template. It returns the scroll view as the page and the Submit button as its forward
    /// button, even when that button is not added to the page.
    /// </summary>
    public (View summaryView, Button summaryNextButton) CreateSummaryView()
    {
        var stack = new StackLayout
        {
            Spacing = 10,
            Children =
            {
                new Label
                {
                    Text = "Summary",
                    FontAttributes = FontAttributes.Bold
                },
                new Label
                {
                    Text = "Click on each section to edit results",
                    FontAttributes = FontAttributes.Italic
                }
            }
        };

        var passFailList = new SpPassFailList
        {
            Margin = new Thickness(0, 20, 0, 0)
        };

        // The binding follows this control's PassFailSummary property, so a new collection
        // assigned by CalculateSummary reaches the list through PropertyChanged.
        passFailList.SetBinding(SpPassFailList.ItemsProperty, new Binding(nameof(PassFailSummary), BindingMode.OneWay, source: this));
        passFailList.ItemSelected += PassFailList_ItemSelected;

        stack.Children.Add(passFailList);

        // SaveCommand is captured here at build time; assigning a different SaveCommand later does
        // not reach this button.
        var submitButton = new Button
        {
            Text = "Submit",
            Command = SaveCommand,
            Margin = new Thickness(0, 0, 0, 20)
        };

        if (IsEditable)
        {
            stack.Children.Add(submitButton);
        }
        else if (SummaryFooterTemplate != null)
        {
            var content = SummaryFooterTemplate.CreateContent() as View;

            stack.Children.Add(content);
        }

        var scroll = new ScrollView
        {
            Content = stack
        };

        var dockLayout = new DockLayout();

        dockLayout.Add(scroll, DockPosition.None);

        return (scroll, submitButton);
    }

    /// <summary>
    /// Opens the section a summary item refers to, then arms _sendToSummary so that the next
    /// SectionIndex change leads back to the summary.
    /// </summary>
    private void PassFailList_ItemSelected(object? sender, PassFailListItem e)
    {
        // Matching is done by section name, so when several sections share a name, the first one
        // is chosen.
        var section = Form.Sections.FirstOrDefault(x => x.Name == e.Name);

        if (section == null)
        {
            return;
        }

        // Because _sections is in the same order as Form.Sections, this index also selects the
        // correct page.
        SectionIndex = Form.Sections.IndexOf(section);
        // When the index is unchanged the setter does nothing and the callback does not fire, so
        // this call makes sure the page is still shown.
        GoToSectionInternal(SectionIndex);

        var sectionView = _sections.FirstOrDefault(x => x.Item1 == section.Id);

        // The flag is set only after navigation finishes; setting it earlier would let the
        // SectionIndex change above send the user straight back to the summary.
        _sendToSummary = true;
    }

    /// <summary>
    /// Starts as an empty collection. CalculateSummary replaces it on its first run and afterwards
    /// updates items in place.
    /// </summary>
    public ObservableCollection<PassFailListItem> PassFailSummary
    {
        get;
        set
        {
            if (Equals(field, value))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    } = new();

    /// <summary>
    /// Used as the spacing of both stacks on each section page, so it has to be set before Form.
    /// </summary>
    public int SpacingBetweenQuestions
    {
        get;
        set
        {
            if (field == value)
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Decides whether a summary page is appended and whether the last section's button runs
    /// NextCommand or SaveCommand; it is read while rendering.
    /// </summary>
    public bool HasSummary
    {
        get;
        set
        {
            if (field == value)
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Builds one section page: an optional progress bar docked at the top and, below it, a scroll
    /// view holding the title, the questions and the button row. It appends the page to _sections.
    /// </summary>
    private void RenderSection(SportyFormSection formSection, bool isLastSection, int sectionIndex)
    {
        // Any property change on the section re-evaluates its button's enabled state through
        // FormSectionOnPropertyChanged.
        formSection.PropertyChanged += FormSectionOnPropertyChanged;

        var outerLayout = new StackLayout
        {
            Spacing = SpacingBetweenQuestions,
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        if (ShowProgress)
        {
            // Steps are 1-based and count only real sections. For example, the second of three
            // sections shows step 2 of 3; the summary page gets no progress bar.
            outerLayout.Children.Add(new FormProgress
            {
                TotalSteps = Form.Sections.Count,
                CurrentStep = sectionIndex + 1,
                HorizontalOptions = LayoutOptions.FillAndExpand
            });
        }

        var layout = new StackLayout
        {
            Spacing = SpacingBetweenQuestions,
            VerticalOptions = LayoutOptions.FillAndExpand,
            Children =
            {
                new Label
                {
                    Text = formSection.Name,
                    FontSize = 16,
                    FontAttributes = FontAttributes.Bold,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    Padding = new Thickness(0, 0, 0, 10)
                }
            }
        };

        foreach (var formQuestion in formSection.Questions)
        {
            try
            {
                // Every section is passed along with the question, so the factory can use answers
                // from other sections when it builds the view.
                var view = _viewFactory.CreateView(formQuestion, Form.Sections.ToArray(), IsEditable);

                // A question the factory returns no view for is simply left off the page.
                if (view == null)
                {
                    continue;
                }

                layout.Children.Add(view);
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Sections following this one do not affect the type; only the last section, found by Id,
        // is marked LastSection.
        var sectionDisplayType = isLastSection ? SectionDisplayType.LastSection : SectionDisplayType.NormalSection;

        var nextButton = BuildNextSectionButton(sectionDisplayType, formSection);

        var backButton = BuildBackSectionButton(sectionIndex);

        // Back takes its natural width in the Auto column and Next fills the Star column. The row
        // is placed inside the scrolling stack, so it scrolls together with the questions.
        var buttonLayout = new Grid
        {
            VerticalOptions = LayoutOptions.EndAndExpand,
            Children =
            {
                backButton,
                nextButton
            },
            ZIndex = 9999,
            ColumnDefinitions =
            {
                new ColumnDefinition
                {
                    Width = new GridLength(1, GridUnitType.Auto)
                },
                new ColumnDefinition
                {
                    Width = new GridLength(1, GridUnitType.Star)
                }
            }
        };

        Grid.SetColumn(backButton, 0);
        Grid.SetColumn(nextButton, 1);

        layout.Children.Add(buttonLayout);

        // Moving this to a separate method makes scroll alignment misbehave and sizing to page instead of available height
        var scroll = new ScrollView
        {
            VerticalScrollBarVisibility = ScrollBarVisibility.Never,
            Content = layout,
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        var dockLayout = new DockLayout();

        // The progress bar stays fixed at the top while the scroll view fills the remaining space.
        dockLayout.Add(outerLayout, DockPosition.Top);
        dockLayout.Add(scroll, DockPosition.None);

        // Forces the scroll view to measure again whenever the question stack changes size, for
        // example when a question's content grows.
        layout.SizeChanged += (sender, args) => { scroll.InvalidateMeasure(); };

        _sections.Add((formSection.Id, dockLayout, nextButton, sectionDisplayType));
    }

    /// <summary>
    /// Runs on any property change of a rendered section and updates that section's forward button
    /// from the matching command's CanExecute, with the section as the parameter.
    /// </summary>
    private void FormSectionOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        var sendingSection = sender as SportyFormSection;

        if (sendingSection != null && _sections.Count > 0)
        {
            if (!_sections.Any(x => x.Item1 == sendingSection.Id))
            {
                return;
            }

            // Entries are found by Id, so with duplicate Ids only the first matching page is
            // updated.
            var sectionInstance = _sections.First(x => x.Item1 == sendingSection.Id);
            var button = sectionInstance.Item3;

            // This branch catches every Normal section, and Last sections when HasSummary is
            // true. The SaveCommand checks below are therefore reached only by summary entries,
            // or by Last sections when HasSummary is false. NextCommand must be non-null whenever
            // a Normal section's properties change.
            if (sectionInstance.Item4 == SectionDisplayType.NormalSection || (sectionInstance.Item4 == SectionDisplayType.LastSection && HasSummary))
            {
                // The Command is assigned again here, so a NextCommand bound after rendering still
                // reaches this button.
                button.IsEnabled = NextCommand.CanExecute(sendingSection);
                button.Command = NextCommand;
                return;
            }
            // The button's Command is left as it was when built; only its enabled state follows
            // SaveCommand here.
            if (sectionInstance.Item4 == SectionDisplayType.LastSection && !HasSummary && SaveCommand != null)
            {
                button.IsEnabled = SaveCommand.CanExecute(sendingSection);
            }
            else if (sectionInstance.Item4 == SectionDisplayType.SummarySection && SaveCommand != null)
            {
                button.IsEnabled = SaveCommand.CanExecute(sendingSection);
            }
        }
    }

    /// <summary>
    /// Takes from each section the answer of its first PassFail question. For example, with
    /// sections A (one PassFail), B (none) and C (two PassFail), the list has 2 items and C uses
    /// its first question.
    /// </summary>
    private void CalculateSummary()
    {
        // The list is built on the first visit after a form is rendered. Later visits update the existing items in
        // place, so the list must raise changes for each item's PassFail. Sections added afterward
        // never appear.
        if (PassFailSummary.Count == 0)
        {
            var summaryItems = new List<PassFailListItem>();

            foreach (var section in Form.Sections)
            {
                var firstPassFailQuestion = section.Questions
                    .FirstOrDefault(q => q.QuestionType == QuestionType.PassFail);

                if (firstPassFailQuestion != null)
                {
                    summaryItems.Add(new PassFailListItem
                    {
                        SectionId = section.Id,
                        Name = section.Name,
                        PassFail = firstPassFailQuestion.Answer.ToPassFail()
                    });
                }
            }

            // Assigning a new collection raises PropertyChanged, which the summary list binding
            // follows.
            PassFailSummary = new ObservableCollection<PassFailListItem>(summaryItems);
        }
        else
        {
            foreach (var item in PassFailSummary)
            {
                // First throws if an item's SectionId is no longer in Form.Sections.
                var question = Form.Sections
                    .First(x => x.Id == item.SectionId).Questions
                    .FirstOrDefault(q => q.QuestionType == QuestionType.PassFail);

                if (question != null)
                {
                    item.PassFail = question.Answer.ToPassFail();
                }
            }
        }
    }

    /// <summary>
    /// Builds the Back button for the section at sectionIndex; the index is captured in the
    /// command, not read from SectionIndex.
    /// </summary>
    private Button BuildBackSectionButton(int sectionIndex)
    {
        // The BackButton style must exist in this view's Resources.
        var btn = new Button
        {
            Style = (Style)Resources["BackButton"]
        };

        if (BtnCornerRadius != null)
        {
            btn.CornerRadius = (int)BtnCornerRadius;
        }

        // Assigning SectionIndex runs SectionIndexPropertyChanged, which performs the navigation.
        // If _sendToSummary is set, Back goes to the summary rather than the previous section.
        btn.Command = new Command(() =>
            {
                if (sectionIndex > 0)
                {
                    SectionIndex = sectionIndex - 1;
                }
            },
            () => sectionIndex > 0);

        // These local visual states set the Normal and Disabled colours that the command's enabled
        // state switches between.
        VisualStateManager.SetVisualStateGroups(btn, new VisualStateGroupList
        {
            new VisualStateGroup
            {
                Name = "CommonStates",
                States =
                {
                    new VisualState
                    {
                        Name = "Normal",
                        Setters =
                        {
                            new Setter { Property = Button.TextColorProperty, Value = Colors.Green },
                            new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.White },
                            new Setter { Property = Button.BorderColorProperty, Value = Colors.Green }
                        }
                    },
                    new VisualState
                    {
                        Name = "Disabled",
                        Setters =
                        {
                            new Setter { Property = Button.TextColorProperty, Value = Colors.Gray },
                            new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.LightGray },
                            new Setter { Property = Button.BorderColorProperty, Value = Colors.LightGray }
                        }
                    }
                }
            }
        });

        return btn;
    }

    /// <summary>
    /// Builds the forward button. The last section without a summary runs SaveCommand; every other
    /// section, including a last section followed by a summary, runs NextCommand.
    /// </summary>
    private Button BuildNextSectionButton(SectionDisplayType sectionDisplayType, SportyFormSection section)
    {
        var btn = new Button
        {
            Text = sectionDisplayType == SectionDisplayType.LastSection ? SaveButtonText : NextButtonText,
            Style = (Style)Resources["Button"],
            HorizontalOptions = LayoutOptions.FillAndExpand
        };

        if (BtnCornerRadius != null)
        {
            btn.CornerRadius = (int)BtnCornerRadius;
        }

        // The section is passed as the parameter, so the commands receive the page's
        // SportyFormSection for both CanExecute and Execute.
        btn.CommandParameter = section;

        if (sectionDisplayType == SectionDisplayType.LastSection && !HasSummary)
        {
            btn.Command = SaveCommand;
        }
        else
        {
            btn.Command = NextCommand;
        }

        // Green and white in the Normal state, grey in the Disabled state, which follows the
        // enabled state set by FormSectionOnPropertyChanged.
        VisualStateManager.SetVisualStateGroups(btn, new VisualStateGroupList
        {
            new VisualStateGroup
            {
                Name = "CommonStates",
                States =
                {
                    new VisualState
                    {
                        Name = "Normal",
                        Setters =
                        {
                            new Setter { Property = Button.TextColorProperty, Value = Colors.White },
                            new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Green }
                        }
                    },
                    new VisualState
                    {
                        Name = "Disabled",
                        Setters =
                        {
                            new Setter { Property = Button.TextColorProperty, Value = Colors.Gray },
                            new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.LightGray }
                        }
                    }
                }
            }
        });

        return btn;
    }
}
