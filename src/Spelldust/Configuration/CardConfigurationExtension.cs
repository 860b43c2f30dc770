/*
 * Lookup helpers over a card's configuration that scan its abilities and properties in list order
 * and return the first match, every match, or whether a match exists. A null configuration gives
 * null or false instead of throwing, so callers can pass in the result of a failed configuration
 * lookup directly. Top-level properties come as a flat sequence, while each ability's properties
 * are entries whose Value holds the property.
 */
using System.Collections.Generic;
using CynoNix.Spelldust.V1;
using CynoNix.Spelldust.V1.Configuration;

namespace Spelldust.Configuration
{
	public static class CardConfigurationExtension
	{
		/// <summary>
		/// Linear scan that returns the first ability with this identifier, so a later duplicate
		/// identifier is never reached.
		/// </summary>
		public static Ability FindAbility(this CardConfiguration config, AbilityIdentifier id)
		{
			if (config != null)
			{
				foreach (var ability in config.Abilities)
				{
					if (ability.Identifier == id)
					{
						return ability;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Top-level properties win over ability properties: if both define the id, the card's own
		/// property is returned. Among abilities, the first one in list order that holds the id
		/// decides.
		/// </summary>
		public static Property FindProperty(this CardConfiguration config, PropertyIdentifier id)
		{
			if (config != null)
			{
				foreach (var property in config.Properties)
				{
					if (property.Identifier == id)
					{
						return property;
					}
				}

				foreach (var ability in config.Abilities)
				{
					foreach (var property in ability.Properties)
					{
						if (property.Value.Identifier == id)
						{
							return property.Value;
						}
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Searches only the card's top-level properties, not those inside abilities. Returns an
		/// empty list when nothing matches but null for a null configuration, so callers must tell
		/// the two apart.
		/// </summary>
		public static List<Property> FindProperties(this CardConfiguration config, PropertyIdentifier id)
		{
			if (config != null)
			{
				var foundProperties = new List<Property>();
				foreach (var property in config.Properties)
				{
					if (property.Identifier == id)
						foundProperties.Add(property);
				}

				return foundProperties;
			}

			return null;
		}

		/// <summary>
		/// Only abilities with ability_id are searched; if several share that identifier, they are
		/// tried in order until one holds the property.
		/// </summary>
		public static Property FindProperty(this CardConfiguration config, PropertyIdentifier property_id, AbilityIdentifier ability_id)
		{
			if (config != null)
			{
				foreach (var ability in config.Abilities)
				{
					if (ability.Identifier == ability_id)
					{
						foreach (var property in ability.Properties)
						{
							if (property.Value.Identifier == property_id)
							{
								return property.Value;
							}
						}
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Collects matches from every ability carrying ability_id, not only the first.
		/// </summary>
		public static List<Property> FindProperties(this CardConfiguration config, PropertyIdentifier property_id, AbilityIdentifier ability_id)
		{
			if (config != null)
			{
				var foundProperties = new List<Property>();
				foreach (var ability in config.Abilities)
				{
					if (ability.Identifier == ability_id)
					{
						foreach (var property in ability.Properties)
						{
							if (property.Value.Identifier == property_id)
							{
								foundProperties.Add(property.Value);
							}
						}
					}
				}
				return foundProperties;
			}

			return null;
		}

		public static bool HasAbility(this CardConfiguration config, AbilityIdentifier id)
		{
			if (config != null)
			{
				foreach (var ability in config.Abilities)
				{
					if (ability.Identifier == id)
					{
						return true;
					}
				}
			}

			return false;
		}
	}
}
