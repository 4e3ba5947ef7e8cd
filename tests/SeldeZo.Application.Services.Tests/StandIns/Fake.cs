using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Tests.StandIns
{
    /// <summary>
    /// Stand-in for a repository or service interface: members set with On answer with the given
    /// function, every other member answers with an empty value (empty list, default, completed
    /// task). Calls are counted by member name.
    /// </summary>
    public class Fake<T> : DispatchProxy where T : class
    {
        private readonly Dictionary<string, Func<object[], object>> answers = new Dictionary<string, Func<object[], object>>();
        private readonly Dictionary<string, int> calls = new Dictionary<string, int>();

        public T Object { get; private set; }

        public static Fake<T> Create()
        {
            var proxy = Create<T, Fake<T>>();
            var fake = (Fake<T>)(object)proxy;
            fake.Object = proxy;
            return fake;
        }

        public Fake<T> On(string member, Func<object[], object> answer)
        {
            answers[member] = answer;
            return this;
        }

        public int Calls(string member) => calls.TryGetValue(member, out var n) ? n : 0;

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            calls[targetMethod.Name] = Calls(targetMethod.Name) + 1;
            var returnType = targetMethod.ReturnType;

            if (answers.TryGetValue(targetMethod.Name, out var answer))
            {
                var value = answer(args);
                if (returnType.IsGenericType && returnType.GetGenericTypeDefinition() == typeof(Task<>) && !(value is Task))
                {
                    return FromResult(returnType.GetGenericArguments()[0], value);
                }
                return value ?? Empty(returnType);
            }

            return Empty(returnType);
        }

        private static object Empty(Type type)
        {
            if (type == typeof(void)) return null;
            if (type == typeof(Task)) return Task.CompletedTask;
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
            {
                return FromResult(type.GetGenericArguments()[0], Empty(type.GetGenericArguments()[0]));
            }
            if (type.IsGenericType && typeof(IList).IsAssignableFrom(type) && !type.IsInterface) return Activator.CreateInstance(type);
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        private static object FromResult(Type type, object value)
        {
            return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(type).Invoke(null, new[] { value });
        }
    }
}
