/*
 * A disposable that exposes a further disposable through its And property.
 */
using System;

namespace Quaveno.Service.Shared.Extensions
{
	public interface IDisposalContinuation: IDisposable
	{
		IDisposable And { get; }
	}
}
