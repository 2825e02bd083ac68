/*
 * Holds manual preferences, here only ImageFolder, as one shared instance. The static field is
 * filled when the type loads, and Instance rebuilds it with the parameterless constructor if it is
 * ever null. Callers therefore get that instance without supplying a Session.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using QuabeRa.Utils.Attributes;

namespace QuabeRa.Office.Steps
{
    [Singleton]
    public class ManualPreferenceObject : XPCustomObject
    {
        public static ManualPreferenceObject Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ManualPreferenceObject();
                }

                return instance;
            }
        }
        static ManualPreferenceObject instance = new ManualPreferenceObject();

        #region Constructors

        public ManualPreferenceObject()
            : base()
        {
        }

        public ManualPreferenceObject(Session session)
            : base(session)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only calls the base implementation, so a new instance gets no defaults of its own.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        #endregion

        #region Properties

        string imageFolder;
        /// <summary>
        /// Stores the location of the image files
        /// </summary>
        public string ImageFolder
        {
            get { return imageFolder; }
            set
            {
                SetPropertyValue("ImageFolder", ref imageFolder, value);
            }
        }

        #endregion
    }
}
