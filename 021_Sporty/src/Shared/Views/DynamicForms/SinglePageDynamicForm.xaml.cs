/*
 * Renders every section of a SportyForm into one vertical layout, rebuilt from scratch each time
 * the Form property changes. RenderForm builds one stack per section through CreateSection, which
 * adds an optional progress indicator, the section name and a view per non-admin question, records
 * the stack in _sections and subscribes to the section's changes. A section's IsVisible change is
 * mapped back through _sections to show or hide its stack and raise SectionChanged. Spacing,
 * progress, editability, button texts, corner radius and both commands are read only while
 * rendering, so they must be set before Form.
 */
using System.Windows.Input;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using Sporty.Shared.Views.DynamicForms.QuestionRenderers;

namespace Sporty.Shared.Views.DynamicForms;

public partial class SinglePageDynamicForm : ContentView
{
    public static BindableProperty BackBtnStyleProperty = BindableProperty.Create("BackBtnStyle",
        typeof(Style),
        typeof(SinglePageDynamicForm), default);

    private int? _btnCornerRadius;

    /// <summary>
    /// Passed to each question view at render time; changing it afterwards does not re-render the
    /// views already built.
    /// </summary>
    public static BindableProperty IsEditableProperty = BindableProperty.Create(nameof(IsEditable),
        typeof(bool),
        typeof(SinglePageDynamicForm), default);

    private bool _showProgress;

    /// <summary>
    /// One entry per rendered section, pairing its Id and model with its layout so change handlers
    /// can find the stack to show or hide.
    /// </summary>
    private readonly List<(int sectionId, StackLayout sectionStack, SportyFormSection sportyFormSection)> _sections
        = new();

    /// <summary>
    /// Every button made by BuildSaveButton; their IsEnabled is refreshed from SaveCommand when a
    /// tracked section changes.
    /// </summary>
    private List<Button> _saveButtons = new List<Button>();

    /// <summary>
    /// FormPropertyChanged is the only path into RenderForm, so assigning a form is what builds the
    /// view.
    /// </summary>
    public static BindableProperty FormProperty = BindableProperty.Create(nameof(Form), typeof(SportyForm),
        typeof(SinglePageDynamicForm), default, BindingMode.OneWay, default, FormPropertyChanged);

    public static BindableProperty SaveCommandProperty = BindableProperty.Create(nameof(SaveCommand), typeof(ICommand),
        typeof(SinglePageDynamicForm), default);

    public static BindableProperty SaveAndActionCommandProperty = BindableProperty.Create(nameof(SaveAndActionCommand),
        typeof(ICommand),
        typeof(SinglePageDynamicForm), default);

    private string _saveAndActionButtonText;

    private string _saveText = "Save";
    private int _sectionSpacing = 15;
    private int _spacingBetweenQuestions;


    public SinglePageDynamicForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Applied to save buttons as they are built; when null, the button keeps the radius from its
    /// style.
    /// </summary>
    public int? BtnCornerRadius
    {
        get => _btnCornerRadius;
        set
        {
            if (_btnCornerRadius == value) return;
            _btnCornerRadius = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// When true at render time, each section starts with a FormProgress step indicator.
    /// </summary>
    public bool ShowProgress
    {
        get => _showProgress;
        set
        {
            if (_showProgress == value) return;
            _showProgress = value;
            OnPropertyChanged();
        }
    }

    public bool IsEditable
    {
        get => (bool)GetValue(IsEditableProperty);
        set
        {
            // GetValue and SetValue back this property so it can be bound; the equality check
            // skips a redundant SetValue and notification.
            if (IsEditable == value) return;
            SetValue(IsEditableProperty, value);
            OnPropertyChanged();
        }
    }


    public string SaveAndActionButtonText
    {
        get => _saveAndActionButtonText;
        set
        {
            if (string.Equals(_saveAndActionButtonText, value, StringComparison.Ordinal)) return;
            _saveAndActionButtonText = value;
            OnPropertyChanged();
        }
    }

    public string SaveButtonText
    {
        get => _saveText;
        set
        {
            if (string.Equals(_saveText, value, StringComparison.Ordinal)) return;
            _saveText = value;
            OnPropertyChanged();
        }
    }

    public int SectionSpacing
    {
        get => _sectionSpacing;
        set
        {
            if (_sectionSpacing == value) return;
            _sectionSpacing = value;
            OnPropertyChanged();
        }
    }

    public ICommand SaveCommand
    {
        get => (ICommand)GetValue(SaveCommandProperty);
        set
        {
            if (Equals(SaveCommand, value)) return;
            SetValue(SaveCommandProperty, value);
            OnPropertyChanged();
        }
    }

    public ICommand SaveAndActionCommand
    {
        get => (ICommand)GetValue(SaveAndActionCommandProperty);
        set
        {
            if (Equals(SaveAndActionCommand, value)) return;
            SetValue(SaveAndActionCommandProperty, value);
            OnPropertyChanged();
        }
    }

    public SportyForm Form
    {
        get => (SportyForm)GetValue(FormProperty);
        set
        {
            if (Equals(Form, value)) return;
            SetValue(FormProperty, value);
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Runs on every change of Form, including a change to null.
    /// </summary>
    private static void FormPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        var instance = (SinglePageDynamicForm)bindable;
        instance.RenderForm();
    }

    private void RenderForm()
    {
        // A null or empty form returns here, leaving any earlier Content in place.
        if (Form is null || Form.Sections.Count == 0) return;
        // Cleared so lookups only match stacks created by this render.
        _sections.Clear();
        var mainSectionStack = new VerticalStackLayout
        {
            Spacing = SectionSpacing,
            BackgroundColor = Colors.White,
            VerticalOptions = LayoutOptions.FillAndExpand,
        };

        var stack = mainSectionStack;

        //Wire up visibility of each section changing
        for (int sectionIndex = 0; sectionIndex < Form.Sections.Count; sectionIndex++)
        {
            var formSection = Form.Sections[sectionIndex];

            // Subscribed before any stack exists; the lookup runs on each event, so it finds the
            // stack CreateSection records later.
            formSection.PropertyChanged += (sender, args) =>
            {
                var section = (SportyFormSection)sender;
                // FirstOrDefault on value tuples yields a default tuple whose sectionStack is null
                // when the Id is untracked, which the next line filters out.
                var match = _sections.FirstOrDefault(x => x.sectionId == section.Id);

                if (match.sectionStack is null) return;
                if (args.PropertyName == nameof(formSection.IsVisible))
                {
                    match.sectionStack.IsVisible = section.IsVisible;
                    OnSectionChanged();
                }
            };
        }


        // Sections are laid out in list order, so index 0 becomes progress step 1.
        for (int sectionIndex = 0; sectionIndex < Form.Sections.Count; sectionIndex++)
        {
            var formSection = Form.Sections[sectionIndex];
            stack.Children.Add(CreateSection(formSection, sectionIndex));
        }

        //Set our init visibility state
        _sections.ForEach(s => { s.sectionStack.IsVisible = s.sportyFormSection.IsVisible; });


        var saveButton = BuildSaveButton(SaveButtonText, SaveCommand);
        // With a second command, both buttons share a horizontal row at equal stretch,
        // save-and-action on the left; otherwise the save button stands alone below the sections.
        if (SaveAndActionCommand is not null)
        {
            saveButton.HorizontalOptions = LayoutOptions.FillAndExpand;

            var saveAndActionButton = BuildSaveButton(SaveAndActionButtonText, SaveAndActionCommand);
            saveAndActionButton.HorizontalOptions = LayoutOptions.FillAndExpand;

            var buttonStack = new StackLayout() { Orientation = StackOrientation.Horizontal };
            buttonStack.Children.Add(saveAndActionButton);
            buttonStack.Children.Add(saveButton);
            stack.Children.Add(buttonStack);
        }
        else
        {
            stack.Children.Add(saveButton);
        }

        // Replaces the previous content in one step, then FormLoaded tells listeners the views now
        // exist.
        Content = stack;
        FormLoaded?.Invoke(this, EventArgs.Empty);
    }
    
    public int SpacingBetweenQuestions
    {
        get => _spacingBetweenQuestions;
        set
        {
            if (_spacingBetweenQuestions == value) return;
            _spacingBetweenQuestions = value;
            OnPropertyChanged();
        }
    }

    public event EventHandler FormLoaded;

    private StackLayout CreateSection(SportyFormSection formSection, int sectionIndex)
    {
        // A fresh factory per section, seeded from the default renderer list.
        var viewFactory = new DynamicFormQuestionViewFactory(DynamicFormQuestionViewFactory.DefaultQuestionRenderers
            .ToList());

        // Lets FormSectionOnPropertyChanged refresh the save buttons and raise SectionChanged for
        // this section.
        formSection.PropertyChanged += FormSectionOnPropertyChanged;

        var sectionStack = new StackLayout()
        {
            Spacing = SpacingBetweenQuestions,
            VerticalOptions = LayoutOptions.Fill,
        };

        if (ShowProgress)
        {
            // For example, with three sections the second shows step 2 of 3.
            sectionStack.Children.Add(new FormProgress()
            {
                TotalSteps = Form.Sections.Count,
                CurrentStep = sectionIndex + 1,
            });
        }

        var sectionNameLabel = new Label
        {
            Text = formSection.Name,
            FontSize = 16,
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.Start,
            Padding = new Thickness(0, 0, 0, 10),
        };
        // The label is built either way but only added when Name.HasValue() is true.
        if (formSection.Name.HasValue()) sectionStack.Children.Add(sectionNameLabel);

        foreach (var formQuestion in formSection.Questions)
        {
            // Admin-only questions get no view.
            if (formQuestion.IsAdminOnly) continue;
            // Each renderer gets all sections, the editable flag and OnSectionChanged as a
            // callback; a null result means the question is not shown.
            var renderView = viewFactory.CreateView(formQuestion,
                Form.Sections.ToArray(),
                IsEditable, OnSectionChanged);
            if (renderView is not null) sectionStack.Children.Add(renderView);
        }

        // Recorded after its questions are built, so the visibility lambda can find it by Id.
        _sections.Add(new(formSection.Id, sectionStack, formSection));

        return sectionStack;
    }

    public event EventHandler SectionChanged;

    /// <summary>
    /// Raised both for section visibility changes and by question views through the callback handed
    /// to the factory.
    /// </summary>
    private void OnSectionChanged()
    {
        SectionChanged?.Invoke(this, EventArgs.Empty);
    }

    private void FormSectionOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        var sendingSection = sender as SportyFormSection;
        // Ignores senders of another type and any event before a render has recorded sections.
        if (sendingSection is not null && _sections.Count > 0)
        {
            // Only sections from the current render are handled.
            if (!_sections.Any(x => x.sectionId == sendingSection.Id)) return;
            if (SaveCommand is not null)
            {
                // CanExecute is asked with a null parameter, and that one result sets every
                // tracked button, the save-and-action button included.
                _saveButtons.ForEach(x => x.IsEnabled = SaveCommand.CanExecute(null));
            }

            if (e.PropertyName == nameof(sendingSection.IsVisible))
            {
                OnSectionChanged();
            }
        }
    }

    /// <summary>
    /// Builds a button shared by both save actions and registers it in _saveButtons for later
    /// enable updates.
    /// </summary>
    private Button BuildSaveButton(string text, ICommand command)
    {
        // The style comes from this view's own resources under the key "Button".
        var button = new Button()
        {
            Text = text,
            Style = (Style)Resources["Button"],
        };
        if (BtnCornerRadius.HasValue) button.CornerRadius = BtnCornerRadius.Value;
        // The command receives the form that was bound at build time as its parameter.
        button.CommandParameter = Form;
        button.Command = command;

        // The Normal state shows white text on green and the Disabled state gray text on light
        // gray, so the CanExecute result is visible.
        VisualStateManager.SetVisualStateGroups(button, new VisualStateGroupList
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
                            new Setter { Property = BackgroundColorProperty, Value = Colors.Green }
                        }
                    },
                    new VisualState
                    {
                        Name = "Disabled",
                        Setters =
                        {
                            new Setter { Property = Button.TextColorProperty, Value = Colors.Gray },
                            new Setter { Property = BackgroundColorProperty, Value = Colors.LightGray }
                        }
                    }

                }
            }
        });

        // Kept so later section changes can update IsEnabled.
        _saveButtons.Add(button);

        return button;
    }
}
