/*
 * Abstract persistent base class that implements ISystemObject. It stores a contact email, last
 * and install dates, an attempts counter, a version, a serial number, a product type and a sharing
 * type. Most properties use a private field plus the inherited SetProperty. SharingType has no
 * field and goes through the name-keyed GetPropertyValue and SetPropertyValue instead.
 */
using DevExpress.Xpo;
using System;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Attributes;
using QuabeRa.Utils.Repository;

namespace QuabeRa.ModuleBase.BusinessObjects
{
    /// <summary>
    /// This object implements the ISystemObject interface
    /// Contains information about the serial number and version of the software  
    /// </summary>
    public abstract class SystemObjectBase : CalneMex, ISystemObject
    {     
        private string email;
        /// <summary>
        /// Both DateTime fields hold DateTime.MinValue until they are assigned.
        /// </summary>
        private DateTime lastDate;
        private DateTime installDate;
        private int attempts;
        private string version;
        /// <summary>
        /// Holds a SoftwareNameType value even though the property is named BrireraVersion.
        /// </summary>
        private SoftwareNameType brireraVersion;
        private string serialNumber;

        public SystemObjectBase() { }
        public SystemObjectBase(Session session) : base(session) { }

        public string Email
        {
            get { return email; }
            set { SetProperty(ref email, value); }
        }
        public DateTime LastDate
        {
            get { return lastDate; }
            set { SetProperty(ref lastDate, value); }
        }
        public DateTime InstallDate
        {
            get { return installDate; }
            set { SetProperty(ref installDate, value); }
        }
        public int Attempts
        {
            get { return attempts; }
            set { SetProperty(ref attempts, value); }
        }
        public string Version
        {
            get { return version; }
            set { SetProperty(ref version, value); }
        }
        public SoftwareNameType BrireraVersion
        {
            get { return brireraVersion; }
            set { SetProperty(ref brireraVersion, value); }
        }
        public string SerialNumber
        {
            get { return serialNumber; }
            set { SetProperty(ref serialNumber, value); }
        }
        /// <summary>
        /// There is no backing field here. The value lives in XPO's per-object property store under
        /// the name "SharingType", which nameof keeps in step with the property name.
        /// </summary>
        public SharingTypeEnum SharingType
        {
            get
            {
                return GetPropertyValue<SharingTypeEnum>(nameof(SharingType));
            }
            set
            {
                SetPropertyValue(nameof(SharingType), value);
            }
        }
    }
}
