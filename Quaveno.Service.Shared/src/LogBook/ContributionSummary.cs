/*
 * Holds one user's contribution alongside a list of top contributors.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Logbook
{
	[DataContract]
	public class ContributionSummary
	{
		/// <summary>
		/// The data contract serializer skips constructors, so this empty default exists only for
		/// instances built in code.
		/// </summary>
		public ContributionSummary() { TopContributors = new List<Contribution>(); }

		[DataMember(Order = 1)]
		public Contribution UserContribution { get; set; }

		[DataMember(Order = 2)]
		public IEnumerable<Contribution> TopContributors { get; set; }
	}
}
