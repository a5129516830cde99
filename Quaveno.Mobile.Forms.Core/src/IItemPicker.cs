/*
 * Describes a picker control that exposes a busy context and an inner select command. It takes
 * settable commands invoked for selection, unselection, removal and completion, along with
 * switches for multi-select, showing descriptions and removing items after selection.
 */
namespace Quaveno.Mobile.Forms.Core
{
    using Quaveno.Shared.Core.MVVM;
    using System.Windows.Input;

    public interface IItemPicker
    {
        BusyContext BusyContext
        {
            get;
        }

        /// <summary>
        /// Read-only here, unlike the callback commands below, so the implementer supplies it.
        /// </summary>
        ICommand InnerSelectCommand
        {
            get;
        }

        bool IsDescriptionVisible
        {
            get;
            set;
        }

        bool IsMultiSelect
        {
            get;
            set;
        }

        ICommand ItemRemovedCommand
        {
            get;
            set;
        }

        ICommand ItemSelectedCommand
        {
            get;
            set;
        }

        ICommand ItemUnselectedCommand
        {
            get;
            set;
        }

        ICommand OnCompletedCommand
        {
            get;
            set;
        }

        bool RemoveAfterSelect
        {
            get;
            set;
        }
    }
}
