/*
 * Lets the user compose a notification. Tapping the title or message opens an InputDialog, tapping
 * the icon button opens an entity picker, and confirming raises Confirm with a new
 * CustomNotification built from those choices. View fields are bound in OnCreateView, listeners
 * are attached in OnViewCreated and detached in OnDestroyView. UpdateView runs after every edit
 * and keeps the confirm button disabled until a title, a message and an icon are all set. The
 * dialog only raises Confirm; what happens to the notification is up to its subscriber.
 */
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Google.Android.Material.FloatingActionButton;
using GenshinAssistant.AppDomain.Models.Abstract;
using GenshinAssistant.AppDomain.Models.Other;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Notifications;
using GenshinAssistant.Models.Structures;
using GenshinAssistant.Views.Dialogs.Abstract;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace GenshinAssistant.Views.Dialogs.Input
{
    internal class NotificationDialog : BaseDialogFragment, View.IOnClickListener
    {
        private TextView _textviewTitle;
        private TextView _textviewMessage;
        private View _buttonIcon;
        private ImageView _imageviewIcon;
        private TextView _textviewIcon;
        /// <summary>
        /// The chosen icon entity; it stays null until one is picked, and the confirm button
        /// depends on it.
        /// </summary>
        private GIEntity _selectedEntity;
        private ExtendedFloatingActionButton _buttonCancel;
        private ExtendedFloatingActionButton _buttonConfirm;

        private CustomNotification _notification;

        public event Action<CustomNotification> Confirm;

        /// <summary>
        /// Stores the notification's fields in the arguments under their property names, plus an
        /// "Enabled" flag.
        /// </summary>
        public static NotificationDialog CreateInstance(CustomNotification notification)
        {
            var dialog = new NotificationDialog();
            var bundle = new Bundle();
            bundle.PutString(nameof(CustomNotification.Title), notification.Title);
            bundle.PutString(nameof(CustomNotification.Message), notification.Message);
            bundle.PutInt(nameof(CustomNotification.IconHolder.Icon), notification.IconHolder.Icon);
            bundle.PutBoolean("Enabled", notification.IsEnabled);
            dialog.Arguments = bundle;
            return dialog;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // A missing title or message falls back to the literal placeholders "Title" and
            // "Message", which OnClick later treats as not yet entered.
            _notification = new CustomNotification()
            {
                Title = Arguments.GetString(nameof(CustomNotification.Title), "Title"),
                Message = Arguments.GetString(nameof(CustomNotification.Message), "Message")
            };
        }

        public override View? OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.layout_dialog_notification, container, false);
            SetContentView(view, Resource.Id.contentContainer);

            // The remove button is hidden because this dialog is used to create notifications.
            view.FindViewById<View>(Resource.Id.containerButtonRemove)
                                    .SetVisible(false, ViewStates.Gone);

            _textviewTitle = view.FindViewById<TextView>(Resource.Id.textviewTitle).ToFont();
            _textviewMessage = view.FindViewById<TextView>(Resource.Id.textviewMessage).ToFont();
            _buttonIcon = view.FindViewById<View>(Resource.Id.buttonIcon);
            _imageviewIcon = view.FindViewById<ImageView>(Resource.Id.imageviewNotificationIcon);
            _textviewIcon = view.FindViewById<TextView>(Resource.Id.textviewIcon).ToFont();
            view.FindViewById<TextView>(Resource.Id.textviewIcon).SetTextColor(Color.IndianRed);

            _buttonCancel = view.FindViewById<ExtendedFloatingActionButton>(Resource.Id.buttonCancel).ToFont();
            _buttonConfirm = view.FindViewById<ExtendedFloatingActionButton>(Resource.Id.buttonConfirm).ToFont();

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            view.FindViewById<TextView>(Resource.Id.tvHeaderNotification).SetText("Create Notification");
            
            // Listeners are set before UpdateView runs, so the first confirm state is applied to
            // fully wired views.
            RegisterEvents();
            UpdateView();
        }

        private void UpdateView()
        {
            // Confirm is enabled only when both texts are non-empty and an entity is picked; for
            // example, a filled title and message with no icon keep it disabled.
            bool enabled = _textviewTitle.Text != string.Empty
                            && _textviewMessage.Text != string.Empty
                            && _selectedEntity != null;
            _buttonConfirm.SetEnabled(enabled);
        }

        public void OnClick(View view)
        {
            view.HapticFeedback();
            switch (view.Id) {
                case Resource.Id.buttonCancel:
                    InvokeOnExit();
                    break;
                case Resource.Id.buttonConfirm:
                    // The new notification gets AlarmTimeUnix 0 and the Alarm strategy. Its icon
                    // is stored by the entity's type name and name rather than as an object.
                    // _selectedEntity is set at this point because UpdateView leaves confirm
                    // disabled while it is null.
                    Confirm?.Invoke(new CustomNotification()
                    {
                        AlarmTimeUnix = 0,
                        Title = _textviewTitle.Text,
                        Message = _textviewMessage.Text,
                        IconHolder = new TransientEntity()
                        {
                            TypeOfEntity = _selectedEntity.GetType().Name,
                            Name = _selectedEntity.Name,
                        },
                        TimeStrategy = AlarmType.Alarm,
                    });
                    break;
                case Resource.Id.textviewMessage:
                    // The third argument tells whether the text is real content; a message that
                    // still reads "Message" opens the input empty rather than prefilled.
                    SetTextView(_textviewMessage, "Set your Notification Message", _textviewMessage.Text != "Message");
                    break;
                case Resource.Id.buttonIcon:
                    SetIcon();
                    break;
                case Resource.Id.textviewTitle:
                    SetTextView(_textviewTitle, "Set your Notification Title", _textviewTitle.Text != "Title");
                    break;
            }
        }

        private void SetIcon()
        {
            // Candidates come in this order: characters, weapons, artifact sets, materials, then
            // enemies; the current pick is passed in as the preselection.
            List<GIEntity> entities = new();
            entities.AddRange(Database.GetCharacters());
            entities.AddRange(Database.GetWeapons());
            entities.AddRange(Database.GetArtifactSets());
            entities.AddRange(Database.GetMaterials());
            entities.AddRange(Database.GetEnemies());

            // Notification Icon
            var dialog = EntityDialogSpinner<GIEntity>.CreateInstance(Resource.Drawable.icon_material_default, "Choose Icon", "Icon", entities, _selectedEntity);
            dialog.Confirm += Confirmed;
            dialog.Exit += OnExit_Back;
            // A null pick sets the image to resource 0 and shows the placeholder text again, and
            // UpdateView then disables confirm.
            void Confirmed(GIEntity entity)
            {
                _selectedEntity = entity;
                _imageviewIcon.SetImageResized(entity?.Icon ?? 0, Resource.Dimension.ImageIcon48);
                _textviewIcon.SetVisible(entity == null, ViewStates.Gone);
                UpdateView();
            }
            // Unsubscribes both handlers before dismissing so the picker holds no references back
            // to this dialog; DismissAllowingStateLoss also works after state has been saved.
            void OnExit_Back()
            {
                dialog.Confirm -= Confirmed;
                dialog.Exit -= OnExit_Back;
                dialog.DismissAllowingStateLoss();
            }
            dialog.Show(Activity);
        }

        private void SetTextView(TextView textview, string title, bool isDefined) // Use Input Dialog box to get input
        {
            // Placeholder text is not carried into the input box. For example, a title still
            // reading "Title" opens empty, while a title "Raid" opens prefilled with "Raid".
            string currentValue = isDefined
                                    ? textview.Text
                                    : string.Empty;
            var dialog = InputDialog.CreateInstance(title, currentValue, "Input", 150);
            dialog.Exit += OnExitBack;
            dialog.ConfirmText += OnConfirmTextUpdated;

            void OnConfirmTextUpdated(string text)
            {
                // Writes the confirmed text into the view, then reruns UpdateView because the
                // confirm state depends on it.
                textview.SetText(text);
                UpdateView();
            }
            void OnExitBack()
            {
                // Both handlers are removed before dismissing, the same way as in SetIcon.
                dialog.Exit -= OnExitBack;
                dialog.ConfirmText -= OnConfirmTextUpdated;
                dialog.DismissAllowingStateLoss();
            }
            dialog.Show(Activity);
        }

        private void RegisterEvents()
        {
            _textviewTitle.SetOnClickListener(this);
            _textviewMessage.SetOnClickListener(this);
            _buttonIcon.SetOnClickListener(this);
            _buttonCancel.SetOnClickListener(this);
            _buttonConfirm.SetOnClickListener(this);
        }

        private void UnregisterEvents()
        {
            _textviewTitle.SetOnClickListener(null);
            _textviewMessage.SetOnClickListener(null);
            _buttonIcon.SetOnClickListener(null);
            _buttonCancel.SetOnClickListener(null);
            _buttonConfirm.SetOnClickListener(null);
        }

        public override void OnDestroyView()
        {
            // Clears the five listeners set in RegisterEvents before the base class tears the view
            // down.
            UnregisterEvents();
            base.OnDestroyView();
        }
    }
}
