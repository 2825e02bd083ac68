/*
 * Carries an audit type and up to five string keys in a StartArgs subclass. The constructors fill
 * the type and at most the first two keys, so Key3 to Key5 can only be set through their
 * properties. Equals and GetHashCode let instances be compared by content rather than by
 * reference.
 */
using System.Collections.Generic;
using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    public class AuditTrailArgs : StartArgs
    {
        public AuditType AuditType { get; set; }
        public string Key1 { get; set; }
        public string Key2 { get; set; }
        public string Key3 { get; set; }
        public string Key4 { get; set; }
        public string Key5 { get; set; }

        public AuditTrailArgs(AuditType auditType)
        {
            AuditType = auditType;
        }

        public AuditTrailArgs(AuditType auditType, string key1)
        {
            AuditType = auditType;
            Key1 = key1;
        }

        public AuditTrailArgs(AuditType auditType, string key1, string key2)
        {
            AuditType = auditType;
            Key1 = key1;
            Key2 = key2;
        }

        /// <summary>
        /// Requires the same runtime type and an equal AuditType. Each key is checked only when it
        /// is non-null on this instance, so a null key here accepts any value on the other side.
        /// For example, this {Key1=null} equals other {Key1="A"}, but not the reverse.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }
            if (GetType() != obj.GetType()) { return false; }

            var args = (AuditTrailArgs)obj;

            if (!AuditType.Equals(args.AuditType)) { return false; }
            if (Key1 != null && !Key1.Equals(args.Key1)) { return false; }
            if (Key2 != null && !Key2.Equals(args.Key2)) { return false; }
            if (Key3 != null && !Key3.Equals(args.Key3)) { return false; }
            if (Key4 != null && !Key4.Equals(args.Key4)) { return false; }
            if (Key5 != null && !Key5.Equals(args.Key5)) { return false; }

            return true;
        }

        /// <summary>
        /// Folds the audit type and all five keys into one int by repeated multiply-and-add. A null
        /// key adds 0 through the default string comparer, and in the default unchecked context any
        /// overflow wraps.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = -729892079;
            hashCode = hashCode * -1521134295 + AuditType.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Key1);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Key2);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Key3);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Key4);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Key5);
            return hashCode;
        }
    }
}
