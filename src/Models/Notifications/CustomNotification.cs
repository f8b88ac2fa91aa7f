/*
 * Describes a user-made notification: when it fires, what it shows and whether it is on.
 */
using GenshinAssistant.AppDomain.Models.Other;
using GenshinAssistant.Models.Structures;

namespace GenshinAssistant.Models.Notifications
{
    internal class CustomNotification
    {
        public AlarmType TimeStrategy { get; set; }

        public long AlarmTimeUnix { get; set; }

        public string Title { get; set; }

        public string Message { get; set; }


        public TransientEntity IconHolder { get; set; }

        public bool IsEnabled { get; set; }

        public int RequestCode { get; set; }

        public CustomNotification()
        {
            // Starts the icon holder as a new TransientEntity so it is not null right after
            // construction.
            IconHolder = new TransientEntity();
        }
    }
}
