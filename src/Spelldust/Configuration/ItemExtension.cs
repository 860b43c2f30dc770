using CynoNix.Spelldust.V1;
using CynoNix.Spelldust.V1.Configuration;
using CynoNix.Spelldust.V1.Store;

namespace Spelldust.Configuration
{
	public static class ItemExtension
	{
		/// <summary>
		/// Returns the configuration for an item.
		/// </summary>
		/// <param name="item">The item to get configuration for.</param>
		/// <returns>Returns the requested configuration.</returns>
		public static ItemConfiguration GetConfig(this Item item)
        {
            // Looks up the configuration by the item identifier; the item must not be null.
            return Factory.GetItemConfiguration(item.Identifier);
        }
	}
}
