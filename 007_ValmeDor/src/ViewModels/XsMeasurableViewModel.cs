/*
 * Pairs a measurable view model with an XsProperties object of type T. Each unit converter is
 * pointed at both objects when T has a matching property, and at this view model alone otherwise.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Drawings;
using ValmeDor.Units;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace ValmeDor.ViewModels
{
    public class XsMeasurableViewModel<T> : MeasurableViewModel
    {
        /// <summary>
        /// Activator.CreateInstance&lt;T&gt; needs a public parameterless constructor on T and
        /// throws otherwise.
        /// </summary>
        public T XsProperties { get; set; } = Activator.CreateInstance<T>();

        public XsMeasurableViewModel() : base() { LinkUomConverersToThis(); }

        protected sealed override void LinkUomConverersToThis()
        {
            foreach (var item in UnitOfMeasureConverterArray)
            {
                PropertyInfo xsProp = null;

                // Only the first linked name is checked. A converter for RadialClearance and
                // Length links both objects when T has a RadialClearance property, whatever the
                // other names are.
                if (item.LinkedPropertyNames.FirstOrDefault() != null)
                    xsProp = XsProperties.GetType().GetProperty(item.LinkedPropertyNames.FirstOrDefault());

                item.LinkedObjects = xsProp != null ? new object[] { this, XsProperties } : new XsMeasurableViewModel<T>[] { this };
            }
        }

        internal void RemoveXsLink()
        {
            // Nulls every writable property of XsProperties and leaves this view model's own
            // values as they are.
            foreach (var item in XsProperties.GetType().GetProperties())
            {
                if (item.CanWrite)
                    item.SetValue(XsProperties, null);
            }
        }
    }
}
