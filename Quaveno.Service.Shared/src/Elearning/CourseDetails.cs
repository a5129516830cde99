/*
 * Bundles the parts of a course view into one change-notifying data contract: sections, required
 * and improved skills, and scheduled availabilities. Each setter stores its value and raises
 * OnPropertyChanged only when the new value differs from the current one.
 */
using Ralronix.Domain.Common;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Elearning {
	[DataContract]
	public class CourseDetails : DataValidatingModel {
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ICollection<CourseSection> __sections;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private IEnumerable<CourseSkill> __requiredSkills;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private IEnumerable<CourseSkill> __improvedSkills;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private IEnumerable<CourseAvailability> __availabilities;
		/// <summary>
		/// With no Order set, these members serialize in alphabetical order after any base-class
		/// members. Using nameof keeps the notified name in step with renames. The equality test is
		/// by reference unless the collection type overrides Equals.
		/// </summary>
		[DataMember]
		public ICollection<CourseSection> Sections {
			get {
				return this.__sections;
			}
			set {
				if (object.Equals(this.Sections, value)) {
					return;
				}
				this.__sections = value;
				this.OnPropertyChanged(nameof(this.Sections));
			}
		}
		[DataMember]
		public IEnumerable<CourseSkill> RequiredSkills {
			get {
				return this.__requiredSkills;
			}
			set {
				if (object.Equals(this.RequiredSkills, value)) {
					return;
				}
				this.__requiredSkills = value;
				this.OnPropertyChanged(nameof(this.RequiredSkills));
			}
		}
		[DataMember]
		public IEnumerable<CourseSkill> ImprovedSkills {
			get {
				return this.__improvedSkills;
			}
			set {
				if (object.Equals(this.ImprovedSkills, value)) {
					return;
				}
				this.__improvedSkills = value;
				this.OnPropertyChanged(nameof(this.ImprovedSkills));
			}
		}
		[DataMember]
		public IEnumerable<CourseAvailability> Availabilities {
			get {
				return this.__availabilities;
			}
			set {
				if (object.Equals(this.Availabilities, value)) {
					return;
				}
				this.__availabilities = value;
				this.OnPropertyChanged(nameof(this.Availabilities));
			}
		}
	}
}
