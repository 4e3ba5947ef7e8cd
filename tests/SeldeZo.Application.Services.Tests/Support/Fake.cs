using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Tests.Support
{
    /// <summary>
    /// An interface implementation for tests: records every call, answers the methods given with
    /// On(...) and returns empty values (empty lists, completed tasks, defaults) for the rest.
    /// </summary>
    public class Fake<T> : DispatchProxy where T : class
    {
        private readonly Dictionary<string, Func<object[], object>> answers = new Dictionary<string, Func<object[], object>>();

        public List<(string Method, object[] Args)> Calls { get; } = new List<(string, object[])>();

        public T Object => this as T;

        public static Fake<T> Create() => (Fake<T>)(object)DispatchProxy.Create<T, Fake<T>>();

        public Fake<T> On(string method, Func<object[], object> answer)
        {
            answers[method] = answer;
            return this;
        }

        public List<object[]> CallsTo(string method) => Calls.Where(x => x.Method == method).Select(x => x.Args).ToList();

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            Calls.Add((targetMethod.Name, args));
            var returnType = targetMethod.ReturnType;

            if (answers.TryGetValue(targetMethod.Name, out var answer))
            {
                var value = answer(args);
                if (returnType.IsGenericType && returnType.GetGenericTypeDefinition() == typeof(Task<>) && value is not Task)
                {
                    return FromResult(returnType.GetGenericArguments()[0], value);
                }

                return value;
            }

            if (returnType == typeof(void))
            {
                return null;
            }

            if (returnType == typeof(Task))
            {
                return Task.CompletedTask;
            }

            if (returnType.IsGenericType && returnType.GetGenericTypeDefinition() == typeof(Task<>))
            {
                var resultType = returnType.GetGenericArguments()[0];
                return FromResult(resultType, Empty(resultType));
            }

            return Empty(returnType);
        }

        private static object Empty(Type type)
        {
            if (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(List<>) || type.GetGenericTypeDefinition() == typeof(IEnumerable<>)))
            {
                return Activator.CreateInstance(typeof(List<>).MakeGenericType(type.GetGenericArguments()[0]));
            }

            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        private static object FromResult(Type resultType, object value)
        {
            return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(resultType).Invoke(null, new[] { value });
        }
    }
}
