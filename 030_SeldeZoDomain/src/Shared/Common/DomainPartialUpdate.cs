namespace SeldeZo.Domain.Shared.Common
{
    /// <summary>
    /// An object that represents a change in an argument to a service (partial update).
    /// </summary>
    public class DomainPartialUpdate
    {
        /// <summary>
        /// An object that represents a change in an argument to a service (partial update).
        /// </summary>
        /// <param name="isModified">true if the value has been modified, false otherwise</param>
        internal DomainPartialUpdate(bool isModified)
        {
            // Stored once at construction; the type is immutable, so a new instance is needed to
            // change the flag.
            IsModified = isModified;
        }

        /// <summary>
        /// Indicates if the value has been modified.
        /// </summary>
        public bool IsModified { get; }

        /// <summary>
        /// Creates a typed Partial update instance indicating that the value has not been modified.
        /// </summary>
        /// <typeparam name="T">The type of the argument.</typeparam>
        public static DomainPartialUpdate<T> NotModified<T>()
        {
            // The value is default(T) here, so a null or zero ModifiedValue alone cannot tell
            // "cleared" from "not sent"; check IsModified first.
            return new DomainPartialUpdate<T>(default, false);
        }
    
        /// <summary>
        /// Creates a typed Partial update instance indicating that the value has been modified.
        /// </summary>
        /// <typeparam name="T">The type of the argument.</typeparam>
        /// <param name="value">The modified value.</param>
        public static DomainPartialUpdate<T> WithData<T>(T value)
        {
            // IsModified is true even when value is null, which lets a caller explicitly set a
            // field to null.
            return new DomainPartialUpdate<T>(value, true);
        }
    }
}
