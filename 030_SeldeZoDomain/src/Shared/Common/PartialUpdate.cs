/*
 * Pairs a value with a flag saying whether it was supplied, so an update can leave a field alone.
 * NotModified gives default(T) with the flag false, and WithData gives the value with the flag
 * true.
 */
namespace SeldeZo.Domain.Shared.Common
{
    public class PartialUpdate
    {
        internal PartialUpdate(bool isModified)
        {
            this.IsModified = isModified;
        }

        public bool IsModified { get; }

        public static PartialUpdate<T> NotModified<T>()
        {
            return new PartialUpdate<T>(default(T), false);
        }

        public static PartialUpdate<T> WithData<T>(T value)
        {
            return new PartialUpdate<T>(value, true);
        }
    }
    public class PartialUpdate<T> : PartialUpdate
    {
        internal PartialUpdate(T modifiedValue, bool isInRequest) : base(isInRequest)
        {
            this.ModifiedValue = modifiedValue;
        }

        /// <summary>
        /// Holds default(T) when IsModified is false. WithData(null) or WithData(0) still sets
        /// IsModified true, so only the flag separates "unchanged" from "set to default".
        /// </summary>
        public T ModifiedValue { get; }
    }
}
