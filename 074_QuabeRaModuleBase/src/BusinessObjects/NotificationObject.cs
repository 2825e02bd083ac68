/*
 * Persists a notification check record: the time it was last checked and a block of messages kept
 * as an unlimited-length string.
 */
using DevExpress.Xpo;
using System;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.ModuleBase.BusinessObjects
{
    public class NotificationObject : CalneMex
    {
        private DateTime lastChecked;
        private string messages;

        public NotificationObject(Session session) : base(session) { }

        public DateTime LastChecked
        {
            get { return lastChecked; }
            set { SetProperty(ref lastChecked, value, nameof(LastChecked)); }
        }

        /// <summary>
        /// Size(-1) is the same value as SizeAttribute.Unlimited, so this column has no length
        /// limit.
        /// </summary>
        [Size(-1)]
        public string MessagesJson
        {
            get { return messages; }
            set { SetProperty(ref messages, value, nameof(MessagesJson));}
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // New objects start with the local current time, while loaded objects keep their
            // stored value.
            LastChecked = DateTime.Now;
        }
    }
}
