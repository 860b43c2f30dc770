/*
 * Finds a property in an item's configuration by checking the item's own property entries before
 * those of its abilities. Returns the first match's Value, or null when nothing matches or the
 * configuration is null.
 */
using CynoNix.Spelldust.V1;
using CynoNix.Spelldust.V1.Configuration;

namespace Spelldust.Configuration
{
	public static class ItemConfigurationExtension
	{
		public static Property FindProperty(this ItemConfiguration config, PropertyIdentifier id)
		{
			if (config != null)
			{
				foreach (var property in config.Properties)
				{
					if (property.Value.Identifier == id)
					{
						return property.Value;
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
	}
}
