/*
 * Holds bindable display data for one file entry: its full name, name without path, run-date text,
 * combined name-and-date text and a nullable modified time. Each setter stores a new value and
 * raises PropertyChanged through OnPropertyChanged, which a shared
 * PropertyChangedSettings.AllowEvents flag can silence for every instance at once.
 */
using ValmeDor.Units;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValmeDor.ViewModels {
    public class XsFile : INotifyPropertyChanged {
        #region Properties...
        #region Name property -------------------
        private string _name;
        public string Name {
            get {
                return _name;
            }
            set {
                // Equal writes return early, so bindings hear nothing when a value is reassigned
                // unchanged.
                if (value == _name) return;
                _name = value;
                // The name is passed as a literal, so renaming the property means updating this
                // string too.
                OnPropertyChanged("Name");
            }
        }
        #endregion Name property.
        #region NameNoPath property -------------------
        private string _nameNoPath;
        public string NameNoPath {
            get {
                return _nameNoPath;
            }
            set {
                if (value == _nameNoPath) return;
                _nameNoPath = value;
                OnPropertyChanged("NameNoPath");
            }
        }
        #endregion NameNoPath property.
        #region RunDate property -------------------
        private string _runDate;
        public string RunDate {
            get {
                return _runDate;
            }
            set {
                if (value == _runDate) return;
                _runDate = value;
                OnPropertyChanged("RunDate");
            }
        }
        #endregion RunDate property.
        #region NameAndRunDateTime property ---------------
        private string _nameAndRunDateTime;
        /// <summary>
        /// Nothing here derives this from Name or RunDate, so callers must set it whenever those
        /// change.
        /// </summary>
        public string NameAndRunDateTime {
            get {
                return _nameAndRunDateTime;
            }
            set {
                if (value == _nameAndRunDateTime) return;
                _nameAndRunDateTime = value;
                OnPropertyChanged("NameAndRunDateTime");
            }
        }
        #endregion NameAndRunDateTime property.
        #region DateModified property -------------------
        private DateTime? _dateModified;
        public DateTime? DateModified {
            get {
                return _dateModified;
            }
            set {
                // Nullable Equals treats two nulls as equal and null versus a date as different,
                // so clearing or first setting the date still notifies.
                if (value.Equals(_dateModified)) return;
                _dateModified = value;
                OnPropertyChanged("DateModified");
            }
        }
        #endregion DateModified property.
        #endregion Properties...
        #region OnPropertyChange and event.
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            // While suppressed, setters still store values, but bindings stay stale until a later
            // notification.
            if (!PropertyChangedSettings.AllowEvents) return;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
