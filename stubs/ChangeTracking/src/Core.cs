// A stand-in for the ChangeTracking package: AsTrackable returns a proxy of the object (a subclass made by
// Castle DynamicProxy, so the tracked properties must be virtual) that starts with the object's values,
// raises PropertyChanged when a property is set, and gives its current values as a plain copy.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Castle.DynamicProxy;

namespace ChangeTracking
{
    public interface IChangeTrackable<T>
    {
        /// <summary>
        /// A plain (untracked) copy of the current values.
        /// </summary>
        T GetCurrent();
    }

    public static class Core
    {
        private static readonly ProxyGenerator Generator = new ProxyGenerator();

        public static T AsTrackable<T>(this T target) where T : class
        {
            var proxy = (T)Generator.CreateClassProxy(typeof(T), new[] { typeof(IChangeTrackable<T>), typeof(INotifyPropertyChanged) }, new Tracker<T>());
            CopyFields(target, proxy);
            return proxy;
        }

        /// <summary>
        /// The items of the list, each made trackable.
        /// </summary>
        public static IList<T> AsTrackable<T>(this List<T> target) where T : class
        {
            return target.Select(x => x.AsTrackable()).ToList();
        }

        /// <summary>
        /// Copies every instance field that T declares or inherits, so non-virtual members of the
        /// proxy see the same state as the object.
        /// </summary>
        internal static void CopyFields<T>(T from, T to)
        {
            for (Type type = typeof(T); type != null && type != typeof(object); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    field.SetValue(to, field.GetValue(from));
            }
        }

        private class Tracker<T> : IInterceptor where T : class
        {
            private PropertyChangedEventHandler propertyChanged;

            public void Intercept(IInvocation invocation)
            {
                MethodInfo method = invocation.Method;
                if (method.DeclaringType == typeof(IChangeTrackable<T>))
                {
                    var current = (T)Activator.CreateInstance(typeof(T), true);
                    CopyFields((T)invocation.Proxy, current);
                    invocation.ReturnValue = current;
                }
                else if (method.DeclaringType == typeof(INotifyPropertyChanged))
                {
                    var handler = (PropertyChangedEventHandler)invocation.Arguments[0];
                    if (method.Name.StartsWith("add_"))
                        propertyChanged += handler;
                    else
                        propertyChanged -= handler;
                }
                else
                {
                    invocation.Proceed();
                    if (method.IsSpecialName && method.Name.StartsWith("set_"))
                        propertyChanged?.Invoke(invocation.Proxy, new PropertyChangedEventArgs(method.Name.Substring(4)));
                }
            }
        }
    }
}
