/*
 * Attribute holding the SoftwareNameType values it was built with; VersionAccess reports whether a
 * given value is among them.
 */
using System;
using System.Linq;
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Attributes
{
    public class ComponentAccessAttribute : Attribute
    {
        private SoftwareNameType[] softwareVersions;
        public ComponentAccessAttribute(params SoftwareNameType[] versions)
        {
            this.softwareVersions = versions;
        }

        /// <summary>
        /// With no constructor arguments the params array is empty, so every query returns false.
        /// </summary>
        public bool VersionAccess(SoftwareNameType version)
        {
            return this.softwareVersions.Contains(version);
        }

    }
}
