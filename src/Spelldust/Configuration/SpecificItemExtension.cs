/*
 * Returns the first of a specific item's properties with the given identifier, or null when none
 * matches; unlike the configuration finders, the item itself must not be null.
 */
using CynoNix.Spelldust.V1;
using CynoNix.Spelldust.V1.Store;
using CynoNix.Spelldust.V1.Configuration;

namespace Spelldust.Configuration
{
	public static class SpecificItemExtension
	{
        public static Property FindProperty(this SpecificItem specificItem, PropertyIdentifier identifier)
        {
            foreach (var property in specificItem.Properties)
            {
                if (property.Identifier == identifier)
                    return property;
            }

            return null;
        }
	}
}
