using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace BelteZa.Util
{
	public static class EnumExtensions
	{
		/// <summary>
		/// The value's [Description], else its name.
		/// </summary>
		public static string Description(this Enum value)
		{
			FieldInfo field = value.GetType().GetField(value.ToString());
			DescriptionAttribute attr = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
			return attr == null ? value.ToString() : attr.Description;
		}
	}

	public static class ListExtensions
	{
		/// <summary>
		/// Removes the items at all the given indices, as counted before any is removed.
		/// </summary>
		public static void RemoveAll<T>(this IList<T> list, IEnumerable<int> indices)
		{
			foreach (int i in indices.Distinct().OrderByDescending(x => x).ToList())
			{
				list.RemoveAt(i);
			}
		}
	}
}
