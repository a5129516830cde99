/*
 * Reports whether a sequence has at least one element. Invert flips both that answer and the
 * default value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Quaveno.Mobile.Forms.Core
{
    public class EnumerableToBooleanConverter : ConverterBase<IEnumerable, bool>
    {
        private bool _invert;
        public bool Invert
        {
            get { return _invert; }
            set
            {
                if (_invert == value)
                    return;

                _invert = value;
                // DefaultValue is derived from Invert, so bindings to it must also hear about the
                // change.
                OnPropertyChanged(nameof(DefaultValue));
                OnPropertyChanged(nameof(Invert));
            }
        }
        /// <summary>
        /// The != acts as exclusive-or: the base default is flipped when Invert is true.
        /// </summary>
        public override bool DefaultValue { get { return base.DefaultValue != Invert; } }

        public override bool Convert(IEnumerable list, Type a, object __, CultureInfo ___)
        {
            // MoveNext reads at most one element. An empty list gives false, or true when Invert
            // is set.
            return list.GetEnumerator().MoveNext() != Invert;
        }
    }
}
