using System;

namespace EvbeRen.Interfaces
{
	/// <summary>
	/// Only classes can carry this attribute. Name and Code are optional settable properties, so
	/// either may be null.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class ExtensionAttribute : Attribute
	{
		/// <summary>
		/// Sets the name of the extension.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// This is the unique code used to identify and configure the extension.
		/// </summary>
		public string Code { get; set; }
	}
}
