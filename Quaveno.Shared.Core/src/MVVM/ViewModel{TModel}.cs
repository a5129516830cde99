/*
 * Extends the base view model with a wrapped model plus the selection, deletion and error state
 * used by list items. Each setter ignores a value equal to the current one and only then raises
 * change notifications, and implicit conversions let a model and its view model stand in for each
 * other.
 */
using GalraTec;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using System;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Shared.Core.MVVM
{
    public class ViewModel<TModel> : ViewModel, ISelectable
    {
        private bool selected;

        public ViewModel()
        {
        }

        public ViewModel(TModel model)
        {
            Model = model;
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                if (selected == value)
                {
                    return;
                }

                selected = value;
                OnPropertyChanged(nameof(Selected));
            }
        }

        public bool Select()
        {
            // Returns the assigned value, so Select always returns true and DeSelect always false.
            return Selected = true;
        }

        public bool DeSelect()
        {
            return Selected = false;
        }

        private ICommandEx selectCommand;

        public ICommandEx SelectCommand
        {
            get { return selectCommand; }
            set
            {
                if (object.Equals(selectCommand, value))
                {
                    return;
                }

                selectCommand = value;
                OnPropertyChanged(nameof(SelectCommand));
            }
        }

        private bool deleted;

        public bool Deleted
        {
            get { return deleted; }
            set
            {
                if (deleted == value)
                {
                    return;
                }

                deleted = value;
                OnPropertyChanged(nameof(Deleted));
            }
        }

        public bool HasError
        {
            get
            {
                // Whitespace-only messages count as no error, so HasError stays false for a
                // message of " ".
                return !String.IsNullOrWhiteSpace(ErrorMessage);
            }
        }

        private string errorMessage;

        public string ErrorMessage
        {
            get
            {
                return errorMessage;
            }
            set
            {
                if (string.Equals(errorMessage, value))
                {
                    return;
                }

                errorMessage = value;
                // HasError is derived from ErrorMessage, so it is notified along with it.
                OnPropertyChanged(nameof(HasError));
                OnPropertyChanged(nameof(ErrorMessage));
            }
        }

        private TModel model;

        public virtual TModel Model
        {
            get { return model; }
            set
            {
                // object.Equals uses the model's own Equals, so a different instance equal to the
                // current model is not stored and raises nothing.
                if (object.Equals(model, value))
                {
                    return;
                }

                model = value;
                OnPropertyChanged(nameof(Model));
            }
        }

        public static implicit operator TModel(ViewModel<TModel> viewModel)
        {
            // A null view model converts to default(TModel), for example null for reference types.
            return viewModel != null ? viewModel.Model : default(TModel);
        }

        public static implicit operator ViewModel<TModel>(TModel model)
        {
            // Each conversion wraps the model in a new view model, so converting the same model
            // twice gives two distinct instances with separate selection and error state.
            return new ViewModel<TModel>() { Model = model };
        }

        /// <summary>
        /// Create a new <see cref="ViewModel{TModel}" /> using a <c>TModel</c> instance
        /// </summary>
        /// <param name="model">A <c>TModel</c> instance</param>
        public static ViewModel<TModel> Create(TModel model)
        {
            return new ViewModel<TModel> { Model = model };
        }

        public override string ToString()
        {
            // Shows only the model's type name, not its value.
            return $"{{Title: '{Title}', IsActivated: '{IsActivated}', Selected: {Selected}, ErrorMessage: {ErrorMessage}, Model: {typeof(TModel).Name}}}";
        }
    }
}
