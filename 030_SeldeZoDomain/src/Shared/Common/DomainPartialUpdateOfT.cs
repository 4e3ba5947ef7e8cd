namespace SeldeZo.Domain.Shared.Common
{
    /// <summary>
    /// An object that represents a change in an argument to a service (partial update).
    /// </summary>
    /// <typeparam name="T">The type of the argument.</typeparam>
    public class DomainPartialUpdate<T> : DomainPartialUpdate
    {
        /// <summary>
        /// An object that represents a change in an argument to a service (partial update).
        /// </summary>
        /// <param name="modifiedValue">The modified value.</param>
        /// <param name="isInRequest">True if the value has been modified, false otherwise.</param>
        internal DomainPartialUpdate(T modifiedValue, bool isInRequest) : base(isInRequest)
        {
            // The base flag is named isInRequest here but maps to IsModified; both mean the field
            // was supplied in the update.
            ModifiedValue = modifiedValue;
        }
        
        /// <summary>
        /// The modified value.
        /// </summary>
        public T ModifiedValue { get; }
    }
}
