/*
 * Adds ButtonText to InteractionDTO and notifies through the same compare-then-raise setter
 * pattern.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Assistant.Editor.Interactions
{
    [DataContract]
    public class DecisionButtonInteractionDTO : InteractionDTO
    {
        private string _buttonText;

        [DataMember(Order = 1)]
        public string ButtonText
        {
            get => _buttonText;
            set
            {
                // string.Equals on two strings is ordinal, so a change only in letter case still
                // raises a notification.
                if (string.Equals(_buttonText, value)) return;
                _buttonText = value;
                OnPropertyChanged(nameof(ButtonText));
            }
        }
    }
}
