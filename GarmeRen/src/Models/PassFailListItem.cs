/*
 * A bindable list row holding a name, a pass/fail state and a section id; each setter returns
 * early when the value is unchanged and calls OnPropertyChanged only on a real change.
 */
using GarmeRen.General;

namespace GarmeRen.Models
{
    public class PassFailListItem : BindableModel
    {
        private string? _name;
        private PassFail _passFail;
        private int _sectionId;

        public string? Name
        {
            get => _name;
            set
            {
                // Uses ordinal comparison, so a change of letter case alone still notifies.
                if (String.Equals(_name, value, StringComparison.Ordinal))
                {
                    return;
                }

                _name = value;
                OnPropertyChanged();
            }
        }

        public PassFail PassFail
        {
            get => _passFail;
            set
            {
                if (_passFail == value)
                {
                    return;
                }

                _passFail = value;
                // IsPass and IsFail are derived from PassFail and have no setters, so they must be
                // announced here or bound views keep stale values.
                OnPropertyChanged(nameof(IsPass));
                OnPropertyChanged(nameof(IsFail));
                OnPropertyChanged();
            }
        }

        public bool IsPass => PassFail == PassFail.Pass;

        public bool IsFail => PassFail == PassFail.Fail;

        public int SectionId
        {
            get => _sectionId;
            set
            {
                if (_sectionId == value)
                {
                    return;
                }

                _sectionId = value;
                OnPropertyChanged();
            }
        }
    }
}
