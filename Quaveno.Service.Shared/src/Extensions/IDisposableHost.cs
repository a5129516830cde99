/*
 * Combines a collection of IDisposable items with disposal of the host itself and a flag for its
 * disposed state.
 */
using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.Extensions
{
	public interface IDisposableHost: ICollection<IDisposable>, IDisposable
	{
		ICollection<IDisposable> Disposables { get; }
		bool IsDisposed { get; }
	}
}
