/*
 * Renders a SportyForm as one vertical stack that is rebuilt whenever the Form bindable property
 * changes. RenderForm clears RootStack and adds one StackLayout per section. Each holds an
 * optional progress bar, a bold title and one view per non-admin question built by
 * DynamicFormQuestionViewFactory. A save button goes at the end, paired with a save-and-action
 * button when that command is set. Section layouts are kept in _sections by section id, so a
 * section's IsVisible change shows or hides its layout, and any section property change re-checks
 * SaveCommand.CanExecute to enable or disable the buttons. Spacing, progress, renderer,
 * editability and button-text settings are read only while rendering, so changing them after Form
 * is set does not rebuild anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarmeRen.Models;
using GarmeRen.SportyForms;
using Sporty.Shared.Views.DynamicForms.QuestionRenderers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views.DynamicForms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SinglePageDynamicForm : ContentView
    {
        public static BindableProperty BackBtnStyleProperty = BindableProperty.Create(
            "BackBtnStyle", 
            typeof(Style), 
            typeof(SinglePageDynamicForm),
            defaultBindingMode: BindingMode.TwoWay);
            
        public static BindableProperty IsEditableProperty = BindableProperty.Create(
            nameof(IsEditable),
            typeof(bool),
            typeof(SinglePageDynamicForm),
            defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Its propertyChanged callback rebuilds the whole form, so assigning a different form
        /// object discards every previously rendered view.
        /// </summary>
        public static BindableProperty FormProperty = BindableProperty.Create(
            nameof(Form), 
            typeof(SportyForm), 
            typeof(SinglePageDynamicForm),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: FormPropertyChanged);

        public static BindableProperty SaveCommandProperty =
            BindableProperty.Create(nameof(SaveCommand),
                typeof(System.Windows.Input.ICommand),
                typeof(SinglePageDynamicForm),
                defaultBindingMode: BindingMode.TwoWay);

        public static BindableProperty SaveAndActionCommandProperty =
            BindableProperty.Create(nameof(SaveAndActionCommand),
                typeof(System.Windows.Input.ICommand),
                typeof(SinglePageDynamicForm),
                defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// A plain CLR property, not bindable, read only in BuildSaveButton. While it is null, the
        /// button keeps the corner radius given by its style.
        /// </summary>
        public int? BtnCornerRadius
        {
            get => _btnCornerRadius;
            set
            {
                if (Equals(_btnCornerRadius, value))
                {
                    return;
                }

                _btnCornerRadius = value;
                OnPropertyChanged(nameof(BtnCornerRadius));
            }
        }

        public bool ShowProgress
        {
            get => _showProgress;
            set
            {
                if (_showProgress == value)
                {
                    return;
                }

                _showProgress = value;
                OnPropertyChanged(nameof(ShowProgress));
            }
        }

        private int? _btnCornerRadius;
        /// <summary>
        /// Each entry holds a section id, the layout rendered for it and the section model.
        /// Handlers find a layout by matching the id, and if ids repeat, FirstOrDefault returns the
        /// first match.
        /// </summary>
        private readonly List<(int,StackLayout,SportyFormSection)> _sections = new List<(int, StackLayout, SportyFormSection)>();
        /// <summary>
        /// Every button made by BuildSaveButton, including the save-and-action button. The list is
        /// cleared on each render and used to toggle IsEnabled.
        /// </summary>
        private List<Button> _saveButtons = new List<Button>();
        private bool _showProgress;
        private string _saveAndActionButtonText;
        private string _saveBtnText = "Save";
        private int _sectionSpacing = 15;
        private int _spacingBetweenQuestions;
        private bool _rendererMimevoBreach;

        public SinglePageDynamicForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passed to the question factory as each view is created, so changing it later does not
        /// affect views already on screen.
        /// </summary>
        public bool IsEditable
        {
            get => (bool) GetValue(IsEditableProperty);
            set
            {
                if (IsEditable == value)
                {
                    return;
                }

                SetValue(IsEditableProperty, value);
                OnPropertyChanged(nameof(IsEditable));
            }
        }

        public string SaveAndActionButtonText
        {
            get => _saveAndActionButtonText;
            set
            {
                if (string.Equals(_saveAndActionButtonText, value, StringComparison.Ordinal))
                {
                    return;
                }

                _saveAndActionButtonText = value;
                OnPropertyChanged(nameof(SaveAndActionButtonText));
            }
        }

        public string SaveButtonText
        {
            get => _saveBtnText;
            set
            {
                if (string.Equals(_saveBtnText, value, StringComparison.Ordinal))
                {
                    return;
                }

                _saveBtnText = value;
                OnPropertyChanged(nameof(SaveButtonText));
            }
        }

        public int SectionSpacing
        {
            get => _sectionSpacing;
            set
            {
                if (_sectionSpacing == value)
                {
                    return;
                }

                _sectionSpacing = value;
                OnPropertyChanged(nameof(SectionSpacing));
            }
        }

        public System.Windows.Input.ICommand SaveCommand
        {
            get => (System.Windows.Input.ICommand) GetValue(SaveCommandProperty);
            set
            {
                if (Equals(SaveCommand, value))
                {
                    return;
                }

                SetValue(SaveCommandProperty, value);
                OnPropertyChanged(nameof(SaveCommand));
            }
        }

        public System.Windows.Input.ICommand SaveAndActionCommand
        {
            get => (System.Windows.Input.ICommand) GetValue(SaveAndActionCommandProperty);
            set
            {
                if (Equals(SaveAndActionCommand, value))
                {
                    return;
                }

                SetValue(SaveAndActionCommandProperty, value);
                OnPropertyChanged(nameof(SaveAndActionCommand));
            }
        }

        public SportyForm Form
        {
            get => (SportyForm) GetValue(FormProperty);
            set
            {
                if (Equals(Form, value))
                {
                    return;
                }

                SetValue(FormProperty, value);
                OnPropertyChanged(nameof(Form));
            }
        }

        /// <summary>
        /// The cast holds because the property is registered with this type as its owner.
        /// </summary>
        private static void FormPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            var obj = (SinglePageDynamicForm)bindable;
            obj.RenderForm();
        }

        private void RenderForm()
        {
            // Returns before anything is cleared, so a null or empty form leaves the previous
            // render on screen.
            if (Form == null || Form.Sections.Count == 0)
            {
                return;
            }

            // Clearing all three collections keeps a re-render from stacking duplicate sections or
            // buttons.
            RootStack.Children.Clear();
            _sections.Clear();
            _saveButtons.Clear();
            RootStack.Spacing = SectionSpacing;

            for (var i = 0; i < Form.Sections.Count; i++)
            {
                // Maps a section's IsVisible change onto its layout. The lookup happens when the
                // event fires, so it finds layouts added later by RenderSection.
                Form.Sections[i].PropertyChanged += (sender, args) =>
                {
                    var section = (SportyFormSection)sender;
                    // With no matching id, FirstOrDefault yields the default tuple, whose layout
                    // is null, and the handler returns.
                    var (_, layout, _) = _sections.FirstOrDefault(x => x.Item1 == section.Id);
                    
                    if (layout == null)
                    {
                        return;
                    }

                    if (args.PropertyName == nameof(SportyFormSection.IsVisible))
                    {
                        layout.IsVisible = section.IsVisible;    
                    }
                };
            }

            for (var i = 0; i < Form.Sections.Count; i++)
            {
                var section = Form.Sections[i];

                RenderSection(section, i);
            }
            
            // The handler above reacts only to later changes, so this step copies each section's
            // current IsVisible onto its layout once.
            _sections.ForEach(s => s.Item2.IsVisible = s.Item3.IsVisible);

            var saveButton = BuildSaveButton(SaveButtonText, SaveCommand);

            if (SaveAndActionCommand != null)
            {
                // In the horizontal row the action button comes first, with the plain save button
                // to its right.
                RootStack.Children.Add(new StackLayout {Orientation = StackOrientation.Horizontal, Children = {BuildSaveButton(SaveAndActionButtonText, SaveAndActionCommand), saveButton}});
            }
            else
            {
                RootStack.Children.Add(saveButton);
            }
        }

        public int SpacingBetweenQuestions
        {
            get => _spacingBetweenQuestions;
            set
            {
                if (_spacingBetweenQuestions == value)
                    return;
                
                _spacingBetweenQuestions = value;
                OnPropertyChanged(nameof(SpacingBetweenQuestions));
            }
        }

        public bool RendererMimevoBreach
        {
            get => _rendererMimevoBreach;
            set
            {
                if (_rendererMimevoBreach == value)
                {
                    return;
                }

                _rendererMimevoBreach = value;
                OnPropertyChanged(nameof(RendererMimevoBreach));
            }
        }

        /// <summary>
        /// Builds a new factory for each section. It starts from the default renderers and adds
        /// MimevoBreachQuestionRenderer when RendererMimevoBreach is set, then appends the finished
        /// layout to RootStack and records it in _sections.
        /// </summary>
        private void RenderSection(SportyFormSection formSection, int sectionIndex)
        {
            var renderers = DynamicFormQuestionViewFactory.DefaultQuestionRenderers.ToList();

            if (RendererMimevoBreach)
            {
                renderers.Add(new MimevoBreachQuestionRenderer());
            }
            
            var questionViewFactory =
                new DynamicFormQuestionViewFactory(renderers);

            // This handler keeps the save buttons' enabled state in step with the section.
            // Visibility is handled by the lambda in RenderForm.
            formSection.PropertyChanged += FormSectionOnPropertyChanged;

            var sectionStack = new StackLayout
            {
                Spacing = SpacingBetweenQuestions,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            if (ShowProgress)
            {
                // The step number is one-based. For example, with three sections the one at index
                // 1 shows step 2 of 3.
                sectionStack.Children.Add(new FormProgress
                {
                    TotalSteps = Form.Sections.Count,
                    CurrentStep = sectionIndex + 1
                });
            }
            sectionStack.Children.Add(new Label
            {
                Text = formSection.Name,
                FontSize = 16,
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Padding = new Thickness(0,0,0,10),
            });
            
            foreach (var question in formSection.Questions)
            {
                // Admin-only questions get no view at all, so they are neither shown nor editable
                // here.
                if (question.IsAdminOnly == false)
                {
                    // Each question view receives every section of the form along with the
                    // editable flag.
                    var view = questionViewFactory.CreateView(question, Form.Sections.ToArray(), IsEditable);
                    sectionStack.Children.Add(view);
                }
            }

            RootStack.Children.Add(sectionStack);

            // The layout is recorded only after it has been added to RootStack, and the visibility
            // handlers look it up by this id.
            _sections.Add((formSection.Id,sectionStack, formSection));
        }

        /// <summary>
        /// Ignores senders that are not sections, and sections that are not part of the current
        /// render.
        /// </summary>
        private void FormSectionOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var sendingSection = sender as SportyFormSection;

            if (sendingSection == null || _sections.Count <= 0)
            {
                return;
            }

            if (!_sections.Any(x => x.Item1 == sendingSection.Id))
            {
                return;
            }
            
            if (SaveCommand != null)
            {
                // CanExecute is called with null rather than the Form that the buttons pass as
                // their parameter. The save-and-action button is set from SaveCommand too, not
                // from its own command.
                _saveButtons.ForEach(x=> x.IsEnabled = SaveCommand.CanExecute(null));
            }
        }

        /// <summary>
        /// Builds a button that sends Form as its command parameter, where Form is captured at
        /// build time. The button is styled from the view's own "Button" resource.
        /// </summary>
        private Button BuildSaveButton(string text, System.Windows.Input.ICommand command)
        {
            var saveButton = new Button
            {
                Text = text,
                Style = (Style) Resources["Button"],
                CommandParameter = Form,
                Command = command,
            };

            if (BtnCornerRadius.HasValue)
            {
                saveButton.CornerRadius = BtnCornerRadius.Value;
            }

            // The "Normal" and "Disabled" states in "CommonStates" make the button white on green
            // when enabled and gray on light gray when disabled, so an IsEnabled change is
            // visible.
            var states = new VisualStateGroupList();
            var commonGroup = new VisualStateGroup
            {
                Name = "CommonStates",
                States =
                {
                    new VisualState
                    {
                        Name = "Normal",
                        Setters =
                        {
                            new Setter {Property = Button.TextColorProperty, Value = Color.White},
                            new Setter {Property = VisualElement.BackgroundColorProperty, Value = Color.Green}
                        }
                    },
                    new VisualState
                    {
                        Name = "Disabled",
                        Setters =
                        {
                            new Setter {Property = Button.TextColorProperty, Value = Color.Gray},
                            new Setter {Property = VisualElement.BackgroundColorProperty, Value = Color.LightGray}
                        }
                    }
                }
            };

            states.Add(commonGroup);
            VisualStateManager.SetVisualStateGroups(saveButton, states);
            
            // Registering the button here lets FormSectionOnPropertyChanged enable or disable it
            // later.
            _saveButtons.Add(saveButton);

            return saveButton;
        }
    }
}
