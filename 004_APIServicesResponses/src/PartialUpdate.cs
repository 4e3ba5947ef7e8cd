/*
 * Pairs an optional value with a flag recording whether it was supplied, so an absent value and an
 * explicit default value can be told apart.
 */
namespace API.Services.Responses
{
    public class PartialUpdate
    {
        internal PartialUpdate(bool isInRequest)
        {
            IsInRequest = isInRequest;
        }

        public bool IsInRequest { get; }

        /// <summary>
        /// Outside this assembly, Empty and WithData are the only ways to build instances.
        /// </summary>
        public static PartialUpdate<T> Empty<T>() => new PartialUpdate<T>(default, false);
        public static PartialUpdate<T> WithData<T>(T value) => new PartialUpdate<T>(value,  true);
    }

    public class PartialUpdate<T> : PartialUpdate
    {
        internal PartialUpdate(T value, bool isInRequest) : base(isInRequest)
        {
            Value = value;
        }

        public T Value { get; }
    }
}
