/*
 * Declares an empty, internal, sealed attribute type that carries no data and sets no usage
 * restrictions.
 */
namespace Microsoft.CodeAnalysis
{
    using System;

    internal sealed class EmbeddedAttribute : Attribute
    {

    }
}
