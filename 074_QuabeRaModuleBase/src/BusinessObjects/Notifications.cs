/*
 * Plain data holders: a notification batch with its creation time and list of messages, where each
 * message carries a caption, a link and content.
 */
using System;
using System.Collections.Generic;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.ModuleBase.BusinessObjects
{
    public class Notifications
    {
        public DateTime Created { get; set; }
        public List<NotificationDTO> Messages { get; set; }
    }


    public class NotificationDTO : IBrandNotification
    {
        public string Caption { get; set; }
        public string Url { get; set; }
        public string Content { get; set; }
    }
}
