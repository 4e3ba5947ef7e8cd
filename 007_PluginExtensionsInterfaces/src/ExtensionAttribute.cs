/*
 * Marks a class, and only a class, with a settable name and code string.
 */
using System;

namespace Plugin.Extensions.Interfaces
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ExtensionAttribute : Attribute
    {
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
