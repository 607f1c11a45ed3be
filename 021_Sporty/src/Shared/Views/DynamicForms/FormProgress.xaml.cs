/*
 * Turns a total step count and a current step into an array of on/off step flags, so the first
 * CurrentStep steps are on. Setting either property rebuilds the whole array.
 */
using Sporty.Controls;

namespace Sporty.Shared.Views.DynamicForms;

public partial class FormProgress : ContentView
{
    private int _totalSteps;
    private int _currentStep;
    
    public FormProgress()
    {
        InitializeComponent();
    }
    
    public int TotalSteps
    {
        get => _totalSteps;

        set
        {
            if (_totalSteps == value) return;

            _totalSteps = value;
            OnPropertyChanged();
            BuildSteps();
        }
    }
    
    public int CurrentStep
    {
        get => _currentStep;

        set
        {
            if (_currentStep == value) return;

            _currentStep = value;
            OnPropertyChanged();
            BuildSteps();
        }
    }

    private void BuildSteps()
    {
        var steps = new List<Step>();

        for (var i = 0; i < TotalSteps; i++)
        {
            // With TotalSteps 4 and CurrentStep 2, this gives on, on, off, off; a CurrentStep
            // above TotalSteps turns every step on.
            steps.Add(new Step { IsOn = i < _currentStep });
        }
        
        Steps = steps.ToArray();
    }

    private Step[] _steps;
    public Step[] Steps
    {
        get => _steps;

        set
        {
            // Equals compares array references, so every new array from BuildSteps passes this
            // check and raises a change.
            if (Equals(_steps, value)) return;

            _steps = value;
            OnPropertyChanged();
        }
    }

    public class Step
    {
        public bool IsOn
        {
            get;
            set;
        }
    }
}
