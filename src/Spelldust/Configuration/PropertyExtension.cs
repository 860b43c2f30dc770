/*
 * Reads values from a property's per-level list, where index 0 is the first level. The level-aware
 * readers clamp a level past the end to the last entry and fall back to the property's metadata
 * when the list is empty. They return zero or None only when neither source is available.
 */
using System;
using CynoNix.Spelldust.V1;
using CynoNix.Spelldust.V1.Configuration;

namespace Spelldust.Configuration
{
	public static class PropertyExtension
	{

		/// <summary>
		/// Unlike the other readers, this one also accepts a null Levels list.
		/// </summary>
		public static Value FirstValue(this Property property)
		{
			if (property != null && property.Levels != null && property.Levels.Count > 0)
				return property.Levels[0];
			else
				return null;
		}

		/// <summary>
		/// Always reads the first level and ignores metadata; a null property or one with no levels
		/// gives 0.
		/// </summary>
		public static float Number(this Property property)
		{
			if (property != null && property.Levels.Count > 0)
			{
				return property.Levels[0].Number;
			}

			return 0f;
		}

		public static Value.ValueOneofCase ValueCase(this Property property, int level)
		{
			if (property != null && property.Levels.Count > 0)
			{
				if (property.Levels.Count >= 0 && level < property.Levels.Count)
				{
					return property.Levels[level].ValueCase;
				}
				else if (level >= property.Levels.Count)
				{
					return property.Levels[property.Levels.Count - 1].ValueCase;
				}
			}
			else if (property != null && property.Levels.Count == 0 && property.Metadata != null)
			{
				return property.Metadata.ValueCase;
			}

			return Value.ValueOneofCase.None;
		}

		/// <summary>
		/// Example: with three levels holding 1, 2 and 4, level 1 gives 2 and level 7 is clamped to
		/// give 4. With no levels, the metadata's number is returned instead.
		/// </summary>
		public static float Number(this Property property, int level)
		{
			if (property != null && property.Levels.Count > 0)
			{
				if (property.Levels.Count >= 0 && level < property.Levels.Count)
				{
					return property.Levels[level].Number;
				}
				else if (level >= property.Levels.Count)
				{
					return property.Levels[property.Levels.Count - 1].Number;
				}
			}
			else if (property != null && property.Levels.Count == 0 && property.Metadata != null)
			{
				return property.Metadata.Number;
			}

			return 0f;
		}

		/// <summary>
		/// Same lookup as Number(level), but returns the value's enum field as an unsigned number.
		/// </summary>
		public static uint Enum(this Property property, int level)
		{
			if (property != null && property.Levels.Count > 0)
			{
				if (property.Levels.Count >= 0 && level < property.Levels.Count)
				{
					return property.Levels[level].Enum;
				}
				else if (level >= property.Levels.Count)
				{
					return property.Levels[property.Levels.Count - 1].Enum;
				}
			}
			else if (property != null && property.Levels.Count == 0 && property.Metadata != null)
			{
				return property.Metadata.Enum;
			}

			return 0;
		}
	}
}
