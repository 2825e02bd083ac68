/*
 * Limits a property to a chosen set of ModelType values.
 */
using System;
using System.Linq;
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Attributes
{
    public class PropertyModelTypeAttribute : Attribute
    {
        private ModelType[] modelTypes;

        public PropertyModelTypeAttribute( ModelType[] models )
        {
            modelTypes = models;
        }

        /// <summary>
        /// True only when version is in the array; for example, {BoModel} gives false for
        /// WebApiModel, and a null array makes Contains throw.
        /// </summary>
        public bool VersionAccess( ModelType version )
        {
            return modelTypes.Contains( version );
        }
    }
}
