/*
 * Does for part view models what XsMeasurableViewModel does for measurable ones: it creates an
 * XsProperties of type T and links each unit converter to this object alone or to both.
 */
using ValmeDor.Drawings;
using ValmeDor.Units;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ValmeDor.ViewModels
{
    public class XsPartViewModel<T> : PartViewModel
    {
        public T XsProperties { get; set; } = Activator.CreateInstance<T>();

        public XsPartViewModel() : base() { LinkUomConverersToThis(); }

        /// <summary>
        /// Sealed, so subclasses keep this linking. It runs from the constructor after property
        /// initializers, so XsProperties already exists by then.
        /// </summary>
        protected sealed override void LinkUomConverersToThis()
        {
            foreach (var item in UnitOfMeasureConverterArray)
            {
                if(item.LinkedPropertyNames.FirstOrDefault() != null)
                {
                    // As in the measurable version, only the first linked name decides. A
                    // converter with no names links to this object alone.
                    if (XsProperties.GetType().GetProperty(item.LinkedPropertyNames.FirstOrDefault()) != null)
                    {
                        item.LinkedObjects = new object[] { this, XsProperties };
                        continue;
                    }
                }
                item.LinkedObjects = new XsPartViewModel<T>[] { this };
            }
        }

        internal void RemoveXsLink()
        {
            // Sets every writable XsProperties property to null; properties without a setter are
            // left alone.
            foreach (var item in XsProperties.GetType().GetProperties())
            {
                if (item.CanWrite)
                    item.SetValue(XsProperties, null);
            }
        }
    }
}
