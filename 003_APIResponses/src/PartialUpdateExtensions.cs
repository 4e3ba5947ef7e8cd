/*
 * Lets callers ask whether a property was among a partial update's modified fields by naming it
 * with a lambda such as () => dto.Name instead of a string. GetPropertyName extracts the member
 * name from the expression, and Contains tests it against ModifiedFields. Get makes the same test,
 * then compiles and runs the lambda to read the current value, returning it wrapped by
 * PartialUpdate.WithData or PartialUpdate.Empty when the field was not modified.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace API.Responses
{
    public static class PartialUpdateExtensions
    {
        public static bool Contains<T>(this PartialUpdate partialUpdate, Expression<Func<T>> expression)
        {
            var propertyName = GetPropertyName(expression);
            return partialUpdate.ModifiedFields.Contains(propertyName);
        }

        public static API.Services.Responses.PartialUpdate<T> Get<T>(this PartialUpdate partialUpdate, Expression<Func<T>> expression)
        {
            var propertyName = GetPropertyName(expression);
            if (partialUpdate.ModifiedFields.Contains(propertyName)) {
                // The expression is compiled on every call, so the value read is whatever the
                // captured object holds at this moment.
                T data = expression.Compile().Invoke();
                return API.Services.Responses.PartialUpdate.WithData(data);
            }
            return API.Services.Responses.PartialUpdate.Empty<T>();
        }

        private static string GetPropertyName<T>(Expression<Func<T>> expression)
        {
            string propertyName;
            if (expression.Body is MemberExpression)
            {
                var member = (MemberExpression)expression.Body;
                propertyName = member.Member.Name;
            }
            else
            {
                // A lambda whose result type differs from the property, e.g. () =>
                // (object)dto.Age, wraps the member in a Convert node, so its operand holds the
                // member. A body of any other shape fails one of these casts with
                // InvalidCastException.
                Expression operand = ((UnaryExpression)expression.Body).Operand;
                propertyName = ((MemberExpression)operand).Member.Name;
            }
            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentException("Couldn't get property name.");
            }
            return propertyName;
        }
    }
}
