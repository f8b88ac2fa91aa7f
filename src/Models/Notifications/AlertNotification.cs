using System;
using Android.App;
using Android.Graphics;
using GenshinAssistant.Enums;
using GenshinAssistant.Interfaces;

namespace GenshinAssistant.Models.Notifications
{
    /// <summary>
    /// A structure that holds how to construct
    /// <see cref="Notification"/>'s class
    /// that is called to request access by the user
    /// in regards to notification premission
    /// </summary>
    internal struct AlertNotification : INotification
    {
        /// <summary>
        /// Gets or sets the notification Id
        /// </summary>
        public int NotificationId { get; set; }

        /// <summary>
        /// Gets or sets the Channel Id
        /// </summary>
        public string ChannelId { get; set; }

        /// <summary>
        /// Gets or sets the notification's title text
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the notification's main text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the notification's subtext
        /// </summary>
        public string SubText { get; set; }

        /// <summary>
        /// Gets or sets the (72 x 72) icon sprite.
        /// Preferably use the convert <see cref="Bitmap"/>
        /// or png named resource type.
        /// </summary>
        public int SmallIcon { get; set; }

        /// <summary>
        /// Gets or sets the (512 x 512) icon sprite.
        /// Preferably use the convert <see cref="Bitmap"/>
        /// or png named resource type.
        /// </summary>
        public Bitmap LargeIcon { get; set; }

        /// <summary>
        /// If <see langword="true"/>, adds <see cref="PendingIntent"/> to notification
        /// when the user clicks the notification itself
        /// </summary>
        public bool WithTapAction { get; set; }

        /// <summary>
        /// Gets or sets the function that creates the <see cref="PendingIntent"/>
        /// used when the user clicks the notification itself
        /// </summary>
        public Func<PendingIntent> TapAction { get; set; }

        /// <summary>
        /// Gets or sets the action which tab to activate after user clicks
        /// the notification
        /// </summary>
        public TabSwitch TabSwitch { get; set; }
    }
}
