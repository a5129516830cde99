/*
 * Hooks for method entry, exit and exceptions, after Init receives the call context.
 */
using System;
using System.Reflection;

public interface IMethodDecorator
{
	void Init(object instance, MethodBase method, object[] args);
	void OnEntry();
	void OnExit();
	void OnException(Exception exception);
}
