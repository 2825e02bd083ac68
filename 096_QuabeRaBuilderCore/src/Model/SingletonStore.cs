using DevExpress.Xpo;
using DevExpress.ExpressApp;
using QuabeRa.Builder.Core.BusinessObjects;

namespace QuabeRa.Builder.Core.Model
{
    /// <summary>
    /// SingletonStore class
    /// </summary>
    public class SingletonStore : CalneMex
    {
        /// <summary>
        /// Each row holds the XML model differences of one aspect and belongs to the single
        /// Singleton object.
        /// </summary>
        private Singleton _Singleton;
        private string _Aspect;
        private string _XmlContent;

        /// <summary>
        /// Initializes a new instance of the <see cref="SingletonStore"/> class.
        /// </summary>
        /// <param name="session">The session.</param>
        public SingletonStore(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Singleton
        /// </summary>
        [Association("Singleton-SingletonStores")]
        public Singleton Singleton
        {
            get
            {
                return _Singleton;
            }
            set
            {
                // The name passed to SetPropertyValue has to match the property name. Setting it
                // also links the row to the other end of the Singleton-SingletonStores
                // association.
                SetPropertyValue<Singleton>("Singleton", ref _Singleton, value);
            }
        }

        /// <summary>
        /// Gets or sets the aspect.
        /// </summary>
        /// <value>The aspect.</value>
        public string Aspect
        {
            get
            {
                return _Aspect;
            }
            set
            {
                SetPropertyValue<string>("Aspect", ref _Aspect, value);
            }
        }

        /// <summary>
        /// Gets or sets the XML content.
        /// </summary>
        /// <value>The XML content.</value>
        [SizeAttribute(SizeAttribute.Unlimited)]
        public string XmlContent
        {
            get
            {
                return _XmlContent;
            }
            // The whole aspect XML sits in this one field, which is declared with unlimited size.
            set
            {
                SetPropertyValue<string>("XmlContent", ref _XmlContent, value);
            }
        }
    }
}
