/*
 * Typed subclasses of CollectionBase<T> for strings, integers, decimals, dates and images. Each
 * adds only an empty constructor, so all behavior comes from CollectionBase<T>. NumberCollection
 * holds int, so fractional values need DecimalCollection.
 */
using System;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Activities.Common.Variables
{
    public class StringCollection : CollectionBase<string>
    {
        public StringCollection()
        {

        }
    }

    public class NumberCollection : CollectionBase<int>
    {
        public NumberCollection()
        {

        }
    }

    public class DecimalCollection : CollectionBase<decimal>
    {
        public DecimalCollection()
        {

        }
    }

    public class DateCollection : CollectionBase<DateTime>
    {
        public DateCollection()
        {

        }
    }

    public class ImageCollection : CollectionBase<System.Drawing.Image>
    {
        public ImageCollection()
        {

        }
    }
}
