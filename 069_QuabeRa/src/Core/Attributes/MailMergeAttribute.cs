/*
 * Marker attribute with no fields or properties of its own.
 */
using System;
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Attributes
{
    public class MailMergeAttribute : Attribute
    {
        public MailMergeAttribute()
        {
        }
    }
}
