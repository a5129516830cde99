/*
 * Plain auto-property user summary implementing IUserX; unlike User, setting a value raises no
 * notification, and Token is nullable while IdUser is a Guid alongside the integer ids.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.Configuration
{
	public class UserCommon : IUserX
	{
		[DataMember(Order = 1)]
		public int ID { get; set; }

		[DataMember(Order = 2)]
		public Guid IdUser { get; set; }

		[DataMember(Order = 3)]
		public int IdSystemUser { get; set; }

		[DataMember(Order = 4)]
		public Guid? Token { get; set; }

		[DataMember(Order = 5)]
		public string UserName { get; set; }

		[DataMember(Order = 6)]
		public string Name { get; set; }

		[DataMember(Order = 7)]
		public string Email { get; set; }
	}
}
