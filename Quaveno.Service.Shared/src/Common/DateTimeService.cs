/*
 * Supplies the current local time through IDateTimeService, using DateTime.Now.
 */
using System;

namespace Quaveno.Service.Shared.Common
{
	public class DateTimeService : IDateTimeService
	{
		public DateTime Now()
		{
			return DateTime.Now;
		}
	}
}
