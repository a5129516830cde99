/*
 * Carries the shared fields of a formula parameter: an identifier, an optional tag identifier, a
 * name, and minimum, maximum and reference values. Each setter notifies through the inherited
 * OnPropertyChanged only when the value changes. Validation attributes tie Maximum and Reference
 * to the other bounds. AssignTo and the generic AssignToFormulaParameterBase extension copy the
 * same seven members, including UniqueIdentifier, from one IFormulaParameterBase to another, so a
 * subclass or a different implementation can be filled from this one.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common.Formulas
{
    /// <summary>
    /// Implements IFormulaParameterBase, so it can be passed to FormulaExtensions.GetActionResult
    /// and used as the parameter type of ExpressionContainerBase.
    /// </summary>
    [DataContract]
    public class FormulaParameterBaseDto : DataValidatingModel, IFormulaParameterBase
    {
        #region Internal Fields

        /// <summary>
        /// Id of the formula parameter
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        /// <summary>
        /// Id of the tag
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? tagId;

        /// <summary>
        /// Name of the formula parameter
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        /// <summary>
        /// Maximum participation
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double maximum;

        /// <summary>
        /// Minimum participation
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double minimum;

        /// <summary>
        /// Representative participation
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double reference;

        #endregion Internal Fields

        #region Public Properties

        /// <summary>
        /// Id of the formula parameter
        /// </summary>
        [DataMember]
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Id of the tag
        /// </summary>
        [DataMember]
        public int? TagID
        {
            get => tagId;
            set
            {
                // Equals boxes both nullable values, so null to null is no change and null to 0 is
                // a change.
                if (Equals(TagID, value)) return;
                tagId = value;
                OnPropertyChanged(nameof(TagID));
            }

        }

        /// <summary>
        /// Name of the formula parameter
        /// </summary>
        [DataMember]
        public string Name
        {
            get => name;
            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Maximum participation
        /// </summary>
        [DataMember, GreaterOrEqualsTo(nameof(Minimum), nameof(Maximum))]
        public double Maximum
        {
            get => maximum;
            set
            {
                // Exact double comparison: NaN never equals itself, so assigning NaN again
                // notifies every time.
                if (maximum == value) return;
                maximum = value;
                OnPropertyChanged(nameof(Maximum));
            }
        }

        /// <summary>
        /// Minimum participation
        /// </summary>
        [DataMember]
        public double Minimum
        {
            get => minimum;
            set
            {
                if (minimum == value) return;
                minimum = value;
                OnPropertyChanged(nameof(Minimum));
            }
        }
        /// <summary>
        /// Representative participation
        /// </summary>
        [DataMember, GreaterOrEqualsTo(nameof(Minimum), nameof(Reference)), LessOrEqualsTo(nameof(Maximum), nameof(Reference))]
        public double Reference
        {
            get => reference;
            set
            {
                // The attributes on Reference name Minimum and Maximum, so it is checked against
                // both bounds during validation rather than in this setter, which accepts any
                // value.
                if (reference == value) return;
                reference = value;
                OnPropertyChanged(nameof(Reference));
            }
        }
        #endregion Public Properties

        /// <summary>
        /// Virtual, so a derived parameter type can copy its own extra members after calling this.
        /// It overwrites all seven shared members of the target, which can be any
        /// IFormulaParameterBase.
        /// </summary>
        public virtual void AssignTo(IFormulaParameterBase obj)
        {
            obj.UniqueIdentifier = UniqueIdentifier;
            obj.ID = ID;
            obj.Maximum = Maximum;
            obj.Minimum = Minimum;
            obj.Name = Name;
            obj.Reference = Reference;
            obj.TagID = TagID;
        }
    }

    public static class FormulaParameterBaseExtensions
    {
        /// <summary>
        /// Copies the same seven members as AssignTo, but from any IFormulaParameterBase class
        /// rather than only this DTO. It is not virtual, so members of a derived type are never
        /// copied.
        /// </summary>
        public static void AssignToFormulaParameterBase<T, U>(this T @this, U obj)
            where T : class, IFormulaParameterBase
            where U : class, IFormulaParameterBase
        {
            obj.ID = @this.ID;
            obj.Maximum = @this.Maximum;
            obj.Minimum = @this.Minimum;
            obj.Name = @this.Name;
            obj.Reference = @this.Reference;
            obj.TagID = @this.TagID;
            obj.UniqueIdentifier = @this.UniqueIdentifier;
        }
    }
}
