/*
 * Base attribute for method decorators. Given the decorated method, Init copies every read-write
 * property value from the same attribute type declared on that method into this instance. It then
 * stores the method and a "Type.Method" description. OnEntry, OnExit and OnException are empty
 * hooks for subclasses.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Module)]
public class MethodDecoratorAttribute : Attribute, IMethodDecorator
{
    private IEnumerable<PropertyInfo> _properties;


    public MethodBase DecoratedMethod
    {
        get;
        private set;
    }

    public MethodDecoratorAttribute () {
        _properties = GetType ().GetRuntimeProperties ().Where (p => p.CanRead && p.CanWrite );
    }

    public string MethodDescription { get; private set; }

    public virtual void Init (object instance, MethodBase method, object[] args)
    {
        UpdateFromInstance (method);
        MethodDescription = method.DeclaringType.Name + "." + method.Name;
    }

    public virtual void OnEntry ()
    {
    }

    public virtual void OnExit ()
    {
    }

    public virtual void OnException (Exception exception)
    {
    }

    void UpdateFromInstance (MethodBase method) {
        // If the method carries more than one attribute of this type, GetCustomAttribute throws
        // AmbiguousMatchException. If it carries none, only DecoratedMethod is set.
        var instance = method.GetCustomAttribute (this.GetType ());
        if (instance != null) {
            foreach (var p in _properties) {
                p.SetValue (this, p.GetValue (instance));
            }
        }
        DecoratedMethod = method;
    }
}
