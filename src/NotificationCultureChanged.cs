/*
 * Empty NotificationMessage subclass whose type alone identifies the notification, carrying no
 * extra data.
 */
using System;

using Calnoza;
using Calnoza.WinForms;

namespace QuateLio
{
   /// <summary>
   /// NotificationCultureChanged Notification Object.
   /// </summary>
    public class NotificationCultureChanged : NotificationMessage
   {
      public NotificationCultureChanged()
         : base()
      {
      }
   }
}
