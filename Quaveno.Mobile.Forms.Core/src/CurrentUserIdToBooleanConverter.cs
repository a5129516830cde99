/*
 * Turns a user id into a boolean that says whether the id belongs to the signed-in user in
 * UserSettings. Setting Inverted raises a property change so bindings can react to it.
 */
using System;
using System.Globalization;
using static Quaveno.Shared.Core.Settings;

namespace Quaveno.Mobile.Forms.Core
{
    public class CurrentUserIdToBooleanConverter : ConverterBase<int, bool>
    {
        private bool _inverted;
        public override bool DefaultValue { get { return false; } }
        public bool Inverted
        {
            get { return _inverted; }
            set
            {
                // Equal values return early, so no change notification is raised when nothing
                // changed.
                if (_inverted == value)
                    return;

                _inverted = value;
                OnPropertyChanged(nameof(Inverted));
            }
        }
        /// <summary>
        /// True when the id matches the signed-in user, flipped by Inverted.
        /// </summary>
        public override bool Convert(int userId, Type a, object __, CultureInfo ___)
        {
            // On booleans, != acts as exclusive-or. Id 5 with signed-in id 5 and Inverted true
            // gives true != true, which is false.
            return (userId == UserSettings.UserId) != Inverted;
        }
    }
}
