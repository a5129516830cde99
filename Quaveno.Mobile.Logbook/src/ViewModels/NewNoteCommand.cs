/*
 * Starts creating or editing a logbook note. When executed, it either opens the note editor
 * straight away with a fixed option or first shows a choice dialog, then pushes the editor and
 * forwards its save events. CanExecute and OnExecute share the CanEdit rule. EditNoteAsync is
 * called directly and is also passed to the dialog as the callback for the picked option. Each
 * pushed editor gets its own save handler, which stamps the current PopEditorOnSave onto the event
 * args before re-raising them through OnSaved.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.Logbook;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.Analytics;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.Logbook.ViewModels
{
    public class NewNoteCommand : AsyncCommand
    {
        private readonly INavigator _navigator;
        private readonly IDialogService _dialogService;
        private readonly IUser _currentUser;

        /// <summary>
        /// Carries the saved note to OnSaved subscribers; PopEditor starts true here, but the relay
        /// in EditNoteAsync overwrites it with PopEditorOnSave.
        /// </summary>
        public class NoteSaveEventArgs : EventArgs
        {
            public NoteSaveEventArgs(NoteDTO note, bool isNew)
            {
                Note = note;
                IsNew = isNew;
                PopEditor = true;
            }

            public bool IsNew { get; set; }
            public bool PopEditor { get; set; }

            public NoteDTO Note { get; set; }
        }

        public NewNoteCommand(INavigator navigator, IDialogService dialogService, IUser currentUser)
        {
            Name = "Note Creation Option Request";
            _navigator = navigator;
            _dialogService = dialogService;
            _currentUser = currentUser;
        }

        #region Public Event

        public event EventHandler<NoteSaveEventArgs> OnSaved;

        #endregion

        public override bool CanExecute(object parameter)
        {
            return base.CanExecute(parameter) && CanEdit(parameter as NoteDTO);
        }

        /// <summary>
        /// A null note counts as editable and means a new note. An existing note needs a positive
        /// ID and an EditedBy equal to the current user's ID, so a note with ID 0 is refused, as is
        /// one edited by user 7 when the current user is 5.
        /// </summary>
        private bool CanEdit(NoteDTO note)
        {
            return note == null || (note.ID > 0 && note.EditedBy == _currentUser.ID);
        }

        private bool _PopEditorOnSave = true;

        /// <summary>
        /// Read when each save arrives rather than when the editor is pushed, so a change made
        /// while an editor is open still applies to its next save.
        /// </summary>
        public bool PopEditorOnSave
        {
            get { return _PopEditorOnSave; }
            set { if (_PopEditorOnSave == value) return; _PopEditorOnSave = (bool)value; OnPropertyChanged(nameof(PopEditorOnSave)); }
        }

        private NewNoteOption? _NewNoteOption;

        /// <summary>
        /// Null falls to the default branch of OnExecute and shows the complete option list,
        /// ShowBasicOptions shows the short list, and any other value skips the dialog.
        /// </summary>
        public NewNoteOption? NewNoteOption
        {
            get { return _NewNoteOption; }
            set { if (_NewNoteOption == value) return; _NewNoteOption = (NewNoteOption?)value; OnPropertyChanged(nameof(NewNoteOption)); }
        }

        protected override Task OnExecute(object parameter)
        {
            // An editable existing note forces the blank option for this run only, so no choice
            // dialog is shown and the option set earlier is kept.
            var option = NewNoteOption;
            if (parameter != null && CanEdit(parameter as NoteDTO))
            {
                option = Logbook.ViewModels.NewNoteOption.None;
            }

            // If newNoteOption is set, no other question to be asked. Continue to Editor
            switch (option)
            {
                case Logbook.ViewModels.NewNoteOption.None:
                case Logbook.ViewModels.NewNoteOption.SelectTemplates:
                case Logbook.ViewModels.NewNoteOption.SelectOperationAndMaintenanceTemplates:
                case Logbook.ViewModels.NewNoteOption.SelectSparepartsTemplates:
                case Logbook.ViewModels.NewNoteOption.SelectEmergencyTemplates:
                    // The option is non-null in these branches, so reading Value cannot throw.
                    return EditNoteAsync(option.Value, parameter as NoteDTO);
                case Logbook.ViewModels.NewNoteOption.ShowBasicOptions:
                    return _dialogService.DisplayOptions(Strings.NewPost, NoteItemViewModel.NewNoteBasicOptionsMapping, EditNoteAsync);
                default:
                    return _dialogService.DisplayOptions(Strings.NewPost, NoteItemViewModel.NewNoteCompleteOptionsMapping, EditNoteAsync);
            }
        }

        /// <summary>
        /// Matches the callback shape DisplayOptions takes, so a choice made in the dialog always
        /// opens the editor without an existing note.
        /// </summary>
        private Task<NoteEditorViewModel> EditNoteAsync(NewNoteOption newNoteOption)
        {
            return EditNoteAsync(newNoteOption, null);
        }

        private Task<NoteEditorViewModel> EditNoteAsync(NewNoteOption newNoteOption, NoteDTO note)
        {
            return _navigator.PushAsync<NoteEditorViewModel>(vm =>
            {
                // Tracking runs inside the editor initializer, so one event is recorded per editor
                // opened, with the option's name as its value.
                AppInsights.Track("Note Creation Option Selected", new
                {
                    Value = newNoteOption.ToString()
                });

                vm.EditedNote = note;
                vm.NewNoteOption = newNoteOption;
                // The handler is attached to this editor instance only and is not removed here.
                vm.OnSaved += (_, e) =>
                {
                    e.PopEditor = PopEditorOnSave;
                    DelegateExtensions.Raise(this, OnSaved, e);
                };
            });
        }
    }
}
