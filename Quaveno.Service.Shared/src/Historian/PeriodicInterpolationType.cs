/*
 * Names the periods for periodic interpolation, stored as short and ordered from Minutely (0) to
 * Yearly (5).
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Historian
{
	[DataContract]
   public enum PeriodicInterpolationType : short
   {
      [EnumMember]
      Minutely = 0,
      [EnumMember]
      Hourly = 1,
      [EnumMember]
      Daily = 2,
      [EnumMember]
      Weekly = 3,
      [EnumMember]
      Monthly = 4,
      [EnumMember]
      Yearly = 5
   }
}
