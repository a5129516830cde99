/*
 * Fetches string-valued points of one tag between start and end, with optional cancellation.
 */
using Quaveno.Service.Shared.Historian;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.Core.Data
{
	public interface IStringSeries
	{
		Task<IEnumerable<ValueStringPoint>> FetchValuesAsync(int tagID, DateTime start, DateTime end, CancellationToken ct = default);
	}
}
