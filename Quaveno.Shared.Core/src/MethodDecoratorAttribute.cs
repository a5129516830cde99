using System;
using System.Linq;
using System.Reflection;
using Ralronix.Domain.Common;
namespace Quaveno.Shared.Core
{
	/// <summary>
	/// Base for method decorators. The hooks do nothing by default except OnException.
	/// </summary>
	public abstract class MethodDecoratorAttribute : Attribute, IMethodDecorator
	{
		// instance, method and args can be captured here and stored in attribute instance fields
		// for future usage in OnEntry/OnExit/OnException methods

		public virtual void Init(object instance, MethodBase method, object[] args)
		{
		}

		/// <summary>
		/// Gets the description for the MethodDescriptionAttribute or the method name
		/// </summary>
		protected virtual string MethodDescription
		{
			get
			{
                // Reads MethodDescriptionAttribute from this type's OnException method, matching
                // the name case-insensitively. Falls back to the attribute's type name.
                var attrib = this.GetType().GetRuntimeMethods().FirstOrDefault(m => string.Equals(m.Name, nameof(OnException), StringComparison.OrdinalIgnoreCase)).GetCustomAttribute<MethodDescriptionAttribute>();
    			if (attrib != null)
					return attrib.Description;
				return this.GetType().Name;
			}
		}

		public virtual void OnEntry()
        {
        }

		public virtual void OnExit()
		{
		}

		public virtual void OnException(Exception exception)
		{
			Platform.ExecuteSafely(exception.LogIfDebug);
		}
	}

	[AttributeUsage(AttributeTargets.Method)]
	public class MethodDescriptionAttribute : Attribute
	{
		public MethodDescriptionAttribute(string description) => Description = description;

		public string Description { get; }
	}
}
