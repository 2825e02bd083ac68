/*
 * Base for view models that notify bindings of changes: the Set helpers store a value only when
 * Equals says it differs, then raise PropertyChanged, and the input variants also raise
 * InputRevised. Outputs go through SetOutput or SetProp, which never raise InputRevised. Raising
 * is gated by PropertyChangedSettings.AllowEvents, and InputRevised additionally by
 * AllowRevisedInputEvents. RaisePropertyChangedAlways and InvokeInputRevised are the only paths
 * that skip those checks.
 */
using ValmeDor.Units;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValmeDor.ViewModels
{
    public class InputViewModel : INotifyPropertyChanged
    {
        public event InputRevisedEventHandler InputRevised;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Behaves as OnInputPropertyChanged when isInput is true and as OnPropertyChanged when
        /// false; InputRevised is raised after PropertyChanged and carries null event args.
        /// </summary>
        protected virtual void OnPropertyChanged(bool isInput, [CallerMemberName] string propertyName = null)
        {
            if (!PropertyChangedSettings.AllowEvents)
            {
                return;
            }

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

            if (isInput)
            {
                if (PropertyChangedSettings.AllowRevisedInputEvents)
                {
                    InputRevised?.Invoke(this, null);
                }
            }
        }

        /// <summary>
        /// Unlike the other raisers, this ignores both PropertyChangedSettings flags, so
        /// InputRevised fires even while events are suppressed.
        /// </summary>
        public void InvokeInputRevised()
        {
            InputRevised?.Invoke(this, null);
        }

        /// <summary>
        /// If AllowEvents is false neither event is raised; if only AllowRevisedInputEvents is
        /// false, PropertyChanged still fires but InputRevised does not.
        /// </summary>
        protected virtual void OnInputPropertyChanged([CallerMemberName]string propertyName = null)
        {
            if (!PropertyChangedSettings.AllowEvents)
            {
                return;
            }

            // PropertyChanged is raised first, so its handlers have already run when InputRevised
            // fires.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            if (PropertyChangedSettings.AllowRevisedInputEvents)
            {
                InputRevised?.Invoke(this, null);
            }
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (!PropertyChangedSettings.AllowEvents)
            {
                return;
            }

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void RaisePropertyChanged(string propertyName)
        {
            if (!PropertyChangedSettings.AllowEvents)
            {
                return;
            }

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Bypasses AllowEvents, so this name is announced even while other notifications are
        /// suppressed.
        /// </summary>
        protected virtual void RaisePropertyChangedAlways(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Stores once, then runs the full input notification for both names, so a single change
        /// can raise InputRevised twice; a null otherProperty is passed on as a null property name.
        /// </summary>
        protected void SetInputN<T>(ref T storage, T value, string otherProperty, [CallerMemberName]string propertyName = null)
        {
            if (Equals(storage, value))
            {
                return;
            }

            storage = value;
            OnInputPropertyChanged(propertyName);
            OnInputPropertyChanged(otherProperty);
        }

        /// <summary>
        /// Chosen over the generic overload for string fields; here the second name gets only
        /// PropertyChanged, so InputRevised fires at most once per change.
        /// </summary>
        protected void SetInputN(ref string field, string value, string otherPropertyToRaise, [CallerMemberName] string propertyName = null)
        {
            if (field == value)
            {
                return;
            }

            field = value;
            OnInputPropertyChanged(propertyName);

            RaisePropertyChanged(otherPropertyToRaise);
        }

        /// <summary>
        /// Equals here is object.Equals, so two nulls count as equal and value types compare by
        /// value after boxing; an unchanged value raises nothing.
        /// </summary>
        protected void SetInput(ref double? storage, double? value, [CallerMemberName]string propertyName = null)
        {
            if (Equals(storage, value))
            {
                return;
            }

            storage = value;
            OnInputPropertyChanged(propertyName);
        }

        protected void SetInput(ref string storage, string value, [CallerMemberName]string propertyName = null)
        {
            if (Equals(storage, value))
            {
                return;
            }

            storage = value;
            OnInputPropertyChanged(propertyName);
        }

        protected void SetInput(ref int? storage, int? value, [CallerMemberName]string propertyName = null)
        {
            if (Equals(storage, value))
            {
                return;
            }

            storage = value;
            OnInputPropertyChanged(propertyName);
        }

        protected void SetInput(ref bool storage, bool value, [CallerMemberName]string propertyName = null)
        {
            if (Equals(storage, value))
            {
                return;
            }

            storage = value;
            OnInputPropertyChanged(propertyName);
        }

        protected void SetInput<T>(ref T storage, T value, [CallerMemberName]string propertyName = null)
        {
            if (Equals(storage, value))
            {
                return;
            }

            storage = value;
            OnInputPropertyChanged(propertyName);
        }

        /// <summary>
        /// SetOutput and the SetProp overloads store and raise PropertyChanged only, never
        /// InputRevised, so assigning a computed result does not register as an input change.
        /// </summary>
        protected void SetOutput<T>(ref T storage, T value, [CallerMemberName]string propertyName = null)
        {
            if (Equals(storage, value))
            {
                return;
            }

            storage = value;
            OnPropertyChanged(propertyName);
        }

        protected void SetProp(ref double? storage, double? value, [CallerMemberName]string propertyName = null)
        {
            if (Equals(storage, value))
            {
                return;
            }

            storage = value;
            OnPropertyChanged(propertyName);
        }

        protected void SetProp(ref int? storage, int? value, [CallerMemberName]string propertyName = null)
        {
            if (Equals(storage, value))
            {
                return;
            }

            storage = value;
            OnPropertyChanged(propertyName);
        }

        protected void SetProp(ref string storage, string value, [CallerMemberName]string propertyName = null)
        {
            if (Equals(storage, value))
            {
                return;
            }

            storage = value;
            OnPropertyChanged(propertyName);
        }

        protected void SetProp(ref bool storage, bool value, [CallerMemberName]string propertyName = null)
        {
            if (Equals(storage, value))
            {
                return;
            }

            storage = value;
            OnPropertyChanged(propertyName);
        }

        protected void SetProp<T>(ref T storage, T value, [CallerMemberName]string propertyName = null)
        {
            if (Equals(storage, value))
            {
                return;
            }

            storage = value;
            OnPropertyChanged(propertyName);
        }
    }
}
