/*
 * A SQLite row for a registered team member, built on PlayerImageBase, holding identity, team,
 * personal details and eligibility state: registration, dispensation, suspension and vaccine pass.
 * Every setter returns early when the value is unchanged and otherwise raises OnPropertyChanged
 * for that property. Suspension is stored as an end time, and IsSuspended compares it with the
 * current local clock on each call, so the answer changes over time without any property being
 * set.
 */
using System;

using SQLite;

using GarmeRen.Officials;

using Sporty.Shared.Interfaces;
using GarmeRen.Models;

namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
    public class TeamMember : PlayerImageBase, IId
    {
        int _Id;
        /// <summary>
        /// Not auto-incremented, so the caller supplies the Id before insert, and it must be unique
        /// in the table.
        /// </summary>
        [PrimaryKey]
        public int Id
        {
            get { return _Id; }
            set
            {
                if (_Id == value)
                    return;

                _Id = value;
                OnPropertyChanged();
            }
        }

        int _TeamId;
        public int TeamId
        {
            get { return _TeamId; }
            set
            {
                if (_TeamId == value)
                    return;

                _TeamId = value;
                OnPropertyChanged();
            }
        }

        string _Name;
        public string Name
        {
            get { return _Name; }
            set
            {
                if (_Name == value)
                    return;

                _Name = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Nullable because a date of birth may be unknown; assigning null when it is already null
        /// raises no event.
        /// </summary>
        DateTime? _Dob;
        public DateTime? Dob
        {
            get { return _Dob; }
            set
            {
                if (_Dob == value)
                    return;

                _Dob = value;
                OnPropertyChanged();
            }
        }

        string _Gender;
        public string Gender
        {
            get { return _Gender; }
            set
            {
                if (_Gender == value)
                    return;

                _Gender = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Stored as free text, not a number, so any units or formatting are kept as entered.
        /// </summary>
        string _Weight;
        public string Weight
        {
            get { return _Weight; }
            set
            {
                if (_Weight == value)
                    return;

                _Weight = value;
                OnPropertyChanged();
            }
        }

        int? _RugbyId;
        public int? RugbyId
        {
            get { return _RugbyId; }
            set
            {
                if (_RugbyId == value)
                    return;

                _RugbyId = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Has no Ignore attribute, so sqlite-net stores it as a column along with the member data.
        /// </summary>
        bool _IsSelected;
        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                if (_IsSelected == value)
                    return;

                _IsSelected = value;
                OnPropertyChanged();
            }
        }


        bool _HasDispensation;
        public bool HasDispensation
        {
            get { return _HasDispensation; }
            set
            {
                if (_HasDispensation == value)
                    return;

                _HasDispensation = value;
                OnPropertyChanged();
            }
        }


        bool _IsRegistrationActive;
        public bool IsRegistrationActive
        {
            get { return _IsRegistrationActive; }
            set
            {
                if (_IsRegistrationActive == value)
                    return;

                _IsRegistrationActive = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Not nullable: a member who was never suspended keeps the default DateTime.MinValue,
        /// which IsSuspended reads as not suspended.
        /// </summary>
        DateTime _SuspendedUntil;
        public DateTime SuspendedUntil
        {
            get { return _SuspendedUntil; }
            set
            {
                if (_SuspendedUntil == value)
                    return;

                _SuspendedUntil = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Only a time strictly later than DateTime.Now counts as suspended: with SuspendedUntil
        /// set to tomorrow it returns true, with it set to an hour ago it returns false, and at the
        /// exact same instant it returns false.
        /// </summary>
        public bool IsSuspended()
        {
            if (SuspendedUntil > DateTime.Now)
                return true;
            return false;
        }

        /// <summary>
        /// Kept separately from SuspendedUntil; nothing in this class clears it when the suspension
        /// ends.
        /// </summary>
        string _SuspendedReason;
        public string SuspendedReason
        {
            get { return _SuspendedReason; }
            set
            {
                if (_SuspendedReason == value)
                    return;

                _SuspendedReason = value;
                OnPropertyChanged();
            }
        }

        bool _HasVaccinePass;
        public bool HasVaccinePass
        {
            get { return _HasVaccinePass; }
            set
            {
                if (_HasVaccinePass == value)
                    return;

                _HasVaccinePass = value;
                OnPropertyChanged();
            }
        }
    }
}
