/*
 * Looks up a named field on the given type and returns the translated value of its Display
 * attribute, or null if the name is null or no such attribute exists.
 */
using System;
using System.Linq;
using System.Reflection;
using Zaldenia.Core;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Common;

namespace Teltarex.WhiteLabel.Core.Common
{
	internal static class CareCostsUtils
	{
		public static string GetDisplayValue(Type type , string enumValue)
		{
			if(enumValue == null)
			{
				return null;
			}

			// If no field has that name, the ?. chain gives null.
			var attributes = type.GetTypeInfo().GetAllFields().FirstOrDefault(i => i.Name == enumValue)?.GetCustomAttribute(typeof (DisplayAttribute));

			if((attributes as DisplayAttribute) is DisplayAttribute attribute)
			{
				return attribute.Value.Translate();
			}

			return default;
		}
	}
}
