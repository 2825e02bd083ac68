using System;
using System.Windows;
using System.Windows.Controls;
using QuabeRa.Core.Enums;
using QuabeRa.Model.Models;

namespace QuabeRa.Model.Styles
{
    /// <summary>
    /// The class that search for connection style.
    /// </summary>
    public class ConnectionStyleSelector : StyleSelector
    {
        /// <summary>
        /// Gets or sets Style for one to one.
        /// </summary>
        public Style OneToOne { get; set; }

        /// <summary>
        /// Gets or sets Style for one to many.
        /// </summary>
        public Style OneToMany { get; set; }

        /// <summary>
        /// Gets or sets Style for many to many.
        /// </summary>
        public Style ManyToMany { get; set; }
        /// <summary>
        /// Select Style
        /// </summary>
        /// <param name="item">LinkModel object</param>
        /// <param name="container">Data Object</param>
        /// <returns>Style</returns>
        public override Style SelectStyle(object item, DependencyObject container)
        {
            // The item must be a LinkModel, or the cast throws. A null item passes the cast and
            // then throws on the property read.
            var element = ((LinkModel)item);

            if (element.RelationshipType == RelationTypes.OneToOne)
            {
                return this.OneToOne;
            }
            else if (element.RelationshipType == RelationTypes.OneToMany)
            {
                return this.OneToMany;
            }
            else if (element.RelationshipType == RelationTypes.ManyToMany)
            {
                return this.ManyToMany;
            }

            // Any unlisted relationship type falls back to the one-to-one style.
            return this.OneToOne;
        }
    }
}
