/*
 * Holds a four-part version number (major, minor, build, private) along with a DLL path and an
 * index, and raises PropertyChanged when an internal setter actually changes a value. Build and
 * Private start at -1, which marks them as unset. ToString() picks two, three or four fields based
 * on which values are set, then formats through ToString(int). ToString(int) throws
 * ArgumentException when asked for a field that is still -1, or for any count outside 0 to 4.
 * VersionString builds a display label from Major and Minor only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ValmeDor.MiddleTier
{
    public class XchangerSuiteVersion : INotifyPropertyChanged
    {
        #region Data members
        private string _dllPath;
        private int _index;
        private int _major;
        private int _minor;
        /// <summary>
        /// The value -1 marks the build as absent, and both ToString overloads test for this value.
        /// </summary>
        private int _build = -1;
        private int _private = -1;

        public string DllPath
        {
            get { return _dllPath; }
            // The setters are internal, so only this assembly can change values, and each goes
            // through SetField so that assigning an equal value raises no event.
            internal set { SetField(ref _dllPath, value, "DllPath"); }
        }
        public int Index
        {
            get { return _index; }
            internal set { SetField(ref _index, value, "Index"); }
        }
        public int Major
        {
            get { return _major; }
            internal set { SetField(ref _major, value, "Major"); }
        }
        public int Minor
        {
            get { return _minor; }
            internal set { SetField(ref _minor, value, "Minor"); }
        }
        public int Build
        {
            get { return _build; }
            internal set { SetField(ref _build, value, "Build"); }
        }
        public int Private
        {
            get { return _private; }
            internal set { SetField(ref _private, value, "Private"); }
        }
        public string VersionString
        {
            get
            {
                // A Major of 0 yields an empty label. For example, Major 5 and Minor 2 give "Xist
                // 5 SP2", while Minor 0 gives "Xist 5". Build and Private play no part here.
                if (Major != 0)
                {
                    if (Minor != 0)
                    {
                        return string.Format("Xist {0} SP{1}", Major, Minor);
                    }
                    else
                    {
                        return string.Format("Xist {0}", Major);
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        #endregion Data members

        #region Object.ToString override
        public override string ToString()
        {
            // Picks the widest count whose fields are set. For example, build 7 with private -1
            // calls ToString(3) and gives "1.2.7". When build is -1, private is never consulted.
            if (_build == -1)
            {
                return ToString(2);
            }
            else if (_private == -1)
            {
                return ToString(3);
            }
            {
                return ToString(4);
            }
        }

        /// <summary>
        /// Counts 0 to 2 never check for -1. Count 3 needs build set, and count 4 also needs
        /// private set. Negative counts and counts above 4 fall to default and throw on every path.
        /// </summary>
        public string ToString(int fieldCount)
        {
            switch (fieldCount)
            {
                case 0:
                    return string.Empty;
                case 1:
                    return _major.ToString();
                case 2:
                    return string.Format("{0}.{1}", _major, _minor);
                default:
                    if (_build == -1)
                    {
                        // throwing this exception for the second and higher cases, but not for the first (fieldCount=0), 
                        // we throw the ArgumentException on the basis of the internal representation of the object, 
                        // not the client supplied value.

                        throw new ArgumentException("Argument Out Of Range", "fieldCount");
                    }

                    if (fieldCount == 3)
                    {
                        return string.Format("{0}.{1}.{2}", _major, _minor, _build);
                    }

                    // Reached only for counts other than 3, so an unset private throws even for a
                    // count such as 5.
                    if (_private == -1)
                    {
                        throw new ArgumentException("Argument Out Of Range", "fieldCount");
                    }

                    if (fieldCount == 4)
                    {
                        return string.Format("{0}.{1}.{2}.{3}", _major, _minor, _build, _private);
                    }
                    else
                    {
                        throw new ArgumentException("Argument Out Of Range", "fieldCount");
                    }
            }
        }
        #endregion Object.ToString override

        #region INotifyPropertyChanged Member
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            // Copying to a local first means a handler removed between the null check and the call
            // cannot cause a null reference.
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        private bool SetField<T>(ref T field, T value, string propertyName)
        {
            // Returns false without notifying when the value is unchanged, and returns true after
            // assigning it and raising PropertyChanged with the given name.
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
        #endregion INotifyPropertyChanged Member

    }
}
