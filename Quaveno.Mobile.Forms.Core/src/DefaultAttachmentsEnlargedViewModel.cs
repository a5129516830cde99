/*
 * Backs an enlarged, swipeable view of a list of attachments. Assigning Attachments builds one
 * nested AttachmentViewModel per item, in the same order, each linked back to this parent. When
 * CurrentAttachment changes, SelectedAttachment is set to its model and the title shows the item's
 * position and description. On first activation the current item is set to the one matching a
 * preassigned SelectedAttachment, or to the first item. Attachments must therefore be assigned
 * before first activation, because activation reads it. Tapping an image toggles full-screen mode.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Mobile.Forms.Core
{
    public class DefaultAttachmentsEnlargedViewModel : ViewModel
    {
        private AttachmentEntity        subjectType;
        private bool                    isFullScreen;
        private ICommandEx              selectImageCommand;
        private IList<AttachmentViewModel> attachmentsViewModels;
        private IList<AttachmentDTO> _attachments;
        private AttachmentViewModel  _currentAttachment;
        private AttachmentDTO           selectedAttachment;

        public DefaultAttachmentsEnlargedViewModel()
        {
            IsFullScreen       = true;
            // Flips IsFullScreen on each tap, starting from the true set just above.
            SelectImageCommand = AsyncCommand.CreateFromAction("Enlarge View Image Tapped", () => IsFullScreen = !IsFullScreen);
        }


        public AttachmentEntity SubjectType
        {
            get { return subjectType; }
            set
            {
                if (subjectType == value)
                    return;

                subjectType = value;
                OnPropertyChanged(nameof(SubjectType));
            }
        }


        public bool IsFullScreen
        {
            get { return isFullScreen; }
            set
            {
                if (isFullScreen == value)
                    return;

                isFullScreen = value;
                OnPropertyChanged(nameof(IsFullScreen));
            }
        }


        public ICommandEx SelectImageCommand
        {
            get { return selectImageCommand; }
            set
            {
                if (Equals(selectImageCommand, value))
                    return;

                selectImageCommand = value;
                OnPropertyChanged(nameof(SelectImageCommand));
            }
        }

        public IList<AttachmentViewModel> AttachmentsViewModels
        {
            get { return attachmentsViewModels; }
            set
            {
                // Assigning the same list instance again is ignored.
                if (Equals(AttachmentsViewModels, value))
                    return;

                attachmentsViewModels = value;
                OnPropertyChanged(nameof(AttachmentsViewModels));
            }
        }

        public IList<AttachmentDTO> Attachments
        {
            get { return _attachments; }
            set
            {
                if (Equals(Attachments, value))
                    return;

                // Null is replaced by an empty array, so Attachments and AttachmentsViewModels are
                // never null after a set. With no items, activation's FirstOrDefault gives a null
                // current item.
                _attachments = value ?? new AttachmentDTO[0];

                // Built with the same order and count as _attachments, so an index into
                // Attachments also indexes AttachmentsViewModels.
                AttachmentsViewModels = 
                    _attachments
                        .Select(attachment => new AttachmentViewModel
                        {
                            Model  = attachment, 
                            Parent = this,
                        })
                        .ToList();

                OnPropertyChanged(nameof(Attachments));
            }
        }

        public AttachmentViewModel CurrentAttachment
        {
            get { return _currentAttachment; }
            set
            {
                if (Equals(_currentAttachment, value))
                    return;
                
                // UpdateSelectedAttachment is passed as the change callback, so the selection and
                // title follow the current item.
                SetProperty(ref _currentAttachment, value, notifyChange: UpdateSelectedAttachment);
                OnPropertyChanged(nameof(CurrentAttachment));
            }
        }

        public AttachmentDTO SelectedAttachment
        {
            get { return selectedAttachment; }
            set
            {
                if (Equals(selectedAttachment, value))
                    return;

                selectedAttachment = value;
                OnPropertyChanged(nameof(SelectedAttachment));
            }
        }

        private void UpdateSelectedAttachment()
        {
            // Clearing the current item also clears SelectedAttachment and leaves the title
            // unchanged.
            var attachment = SelectedAttachment = CurrentAttachment?.Model;

            if (attachment == null)
                return;

            var count = Attachments.Count;

            var index = Attachments.IndexOf(attachment);

            // A model not found in Attachments leaves the previous title in place.
            if (index == -1)
                return;

            // Example: attachments [A, B, C] with B current gives index 1 and count 3, so the
            // title is "2 of 3 - " followed by B's description.
            Title = $"{index + 1} of {count} - {attachment.Description}";
        }

        protected override async Task OnFirstActivation()
        {
            await base.OnFirstActivation();

            // The selection may be assigned before activation, so opening the screen can start on
            // a chosen item.
            var index = Attachments.IndexOf(SelectedAttachment);

            // Relies on the order matching between the two lists. A selection that is not found
            // gives -1 and falls back to the first item, or to null when the list is empty.
            CurrentAttachment = index > -1 ? AttachmentsViewModels[index] : AttachmentsViewModels.FirstOrDefault();
        }


        /// <summary>
        /// Wraps one AttachmentDTO as its Model and keeps a reference to the enclosing viewer, set
        /// when Attachments is assigned.
        /// </summary>
        public class AttachmentViewModel : ViewModel<AttachmentDTO>
        {
            private DefaultAttachmentsEnlargedViewModel parent;

            public DefaultAttachmentsEnlargedViewModel Parent
            {
                get { return parent; }
                set
                {
                    if (Equals(parent, value))
                        return;

                    parent = value;
                    OnPropertyChanged(nameof(Parent));
                }
            }
        }
    }
}
