/*
 * Holds a list of custom notifications, empty from construction rather than null; Store writes the
 * whole object to the reminders file.
 */
using GenshinAssistant.Models.Notifications;
using System.Collections.Generic;

using GenshinAssistant.Interfaces;

namespace GenshinAssistant.Persistance
{
    class Reminders : IStorable
    {
        public List<CustomNotification> CustomNotifications { get; set; }

        public Reminders()
        {
            CustomNotifications = new List<CustomNotification>();
        }

        public void Store()
        {
            DataStorage.StoreFile(this, Filename.Reminders);
        }
    }
}
