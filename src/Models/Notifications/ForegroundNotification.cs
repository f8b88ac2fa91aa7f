using Android.Graphics;
using GenshinAssistant.Enums;
using GenshinAssistant.Interfaces;

namespace GenshinAssistant.Models.Notifications
{
    /// <summary>
    /// A structure that holds how to construct
    /// <see cref="AndroidX.Core.App.NotificationCompat"/>'s class
    /// that is called by the foreground services such as
    /// counters or tasks that reports on its progress
    /// </summary>
    internal struct ForegroundNotification : INotification
    {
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

        /// Gets or sets the (512 x 512) icon sprite.
        /// Preferably use the convert <see cref="Bitmap"/>
        /// or png named resource type.
        public Bitmap LargeIcon { get; set; }

        /// <summary>
        /// Gets or sets the maximum progress of the task
        /// </summary>
        public int MaxProgress { get; set; }

        /// <summary>
        /// Gets or sets the current progress of the task
        /// </summary>
        public int Progress { get; set; }

        /// <summary>
        /// If <see langword="true"/>, adds <see cref="Android.App.PendingIntent"/> to notification
        /// when the user clicks the notification itself
        /// </summary>
        public bool WithTapAction { get; set; }

        /// <summary>
        /// Gets or sets the action which tab to activate after user clicks
        /// the notification
        /// </summary>
        public TabSwitch TabSwitch { get; set; }

        /// <summary>
        /// If <see langword="true"/>, adds a <see cref="AndroidX.Core.App.NotificationCompat.Action"/>
        /// button to the notification which dismisses the notification when clicked
        /// </summary>
        public bool WithDismiss { get; set; }

        /// <summary>
        /// Gets or sets the text of the dismiss <see cref="AndroidX.Core.App.NotificationCompat.Action"/>
        /// button
        /// </summary>
        public string DismissButtonText { get; set; }
    }
}
