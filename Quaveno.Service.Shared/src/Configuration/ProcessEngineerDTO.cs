/*
 * Carries one process engineer record as a data contract with seven ordered members, and four of
 * them must be present when deserializing. Each setter returns when the value equals the stored
 * one; otherwise it stores the value and calls OnPropertyChanged. UserID is the only validated
 * field. It pairs a user id with the Name text, both shown under the ProcessEngineer label, and
 * the setters never derive one from the other.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Data contract for a process engineer. ID, UserID, Name and FunctionStart are marked
    /// IsRequired, so deserializing data that lacks any of them fails rather than leaving a
    /// default.
    /// </summary>
    [DataContract]
    public class ProcessEngineerDTO : Ralronix.Domain.Common.DataValidatingModel, Ralronix.Domain.Interface.IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<Int32>, Quaveno.Service.Shared.Common.IName
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int id;
        /// <summary>Id of the ProcessEngineerDTO</summary>
        [DataMember(Order = 1, IsRequired = true)]
        public int ID { get { return this.id; } set { if (this.id == value) return; this.id = value; this.OnPropertyChanged(); } }

        /// <summary>
        /// Range(1, Int32.MaxValue) makes 0 mean that no user is chosen: the default 0 and any
        /// negative id fail with the XFieldIsRequired message, while 1 passes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int userID;
        /// <summary>Id of the AD-User</summary>
        [DataMember(Order = 2, IsRequired = true)]
        [Range(1, Int32.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(Strings)), Display(Name = "ProcessEngineer", ResourceType = typeof(Strings))]
        public int UserID { get { return this.userID; } set { if (this.userID == value) return; this.userID = value; this.OnPropertyChanged(); } }
        /// <summary>
        /// IsRequired only demands that the member appear in serialized data. With no Required or
        /// MaxLength attribute, a null, empty or long name still passes validation.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string name;
        /// <summary>Name of AD-User</summary>
        [DataMember(Order = 3, IsRequired = true)]
        [Display(Name = "ProcessEngineer", ResourceType = typeof(Strings))]
        public string Name { get { return this.name; } set { if (String.Equals(this.name, value, StringComparison.Ordinal)) return; this.name = value; this.OnPropertyChanged(); } }
        /// <summary>
        /// A DateTime cannot be null, so an unset start date stays at DateTime.MinValue and passes
        /// validation.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.DateTime functionStart;
        /// <summary>Start date of the function as ProcessEngineer</summary>
        [DataMember(Order = 4, IsRequired = true)]
        [Display(Name = "FunctionStartDate", ResourceType = typeof(Strings))]
        public System.DateTime FunctionStart { get { return this.functionStart; } set { if (System.DateTime.Equals(this.functionStart, value)) return; this.functionStart = value; this.OnPropertyChanged(); } }

        /// <summary>
        /// Unlike the first four members, these three are optional on the wire. Data without them
        /// still deserializes and leaves 0, null and DateTime.MinValue.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int editedBy;
        [DataMember(Order = 5)]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy { get { return this.editedBy; } set { if (this.editedBy == value) return; this.editedBy = value; this.OnPropertyChanged(); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string editedByName;
        [DataMember(Order = 6)]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName { get { return this.editedByName; } set { if (String.Equals(this.editedByName, value, StringComparison.Ordinal)) return; this.editedByName = value; this.OnPropertyChanged(); } }
        /// <summary>
        /// The equality check uses DateTime.Equals, which compares ticks and ignores Kind, so
        /// reassigning the same instant with another Kind raises no notice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.DateTime editedTimestamp;
        [DataMember(Order = 7)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public System.DateTime EditedTimestamp { get { return this.editedTimestamp; } set { if (System.DateTime.Equals(this.editedTimestamp, value)) return; this.editedTimestamp = value; this.OnPropertyChanged(); } }

    }
}
