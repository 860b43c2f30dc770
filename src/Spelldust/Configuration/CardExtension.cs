using System;
using CynoNix.Spelldust.V1;
using CynoNix.Spelldust.V1.Configuration;
using CynoNix.Spelldust.V1.Store;

namespace Spelldust.Configuration
{
	public static class CardExtension
	{
		/// <summary>
		/// Initialize node GUIDs based on the card's group count
		/// </summary>
		public static void InitGuid(this CynoNix.Spelldust.V1.Card card)
		{
			var c_config = Factory.GetCardConfiguration(card.Identifier);
			if (c_config != null)
			{
				var groupCounts = c_config.FindProperty(PropertyIdentifier.GroupCount);
				card.Guid.Clear();
				if (groupCounts != null)
				{
					var count = groupCounts.Number(card.Level - 1);
					// A fractional count is rounded up by this loop, e.g. 2.5 makes 3 GUIDs.
					for (int i = 0; i < count; i++) 
					{
						card.Guid.Add(Google.Protobuf.ByteString.CopyFrom(Guid.NewGuid().ToByteArray()));
					}
				}
				else
				{
					card.Guid.Add(Google.Protobuf.ByteString.CopyFrom(Guid.NewGuid().ToByteArray()));
				}
			}
		}

		/// <summary>
		/// Returns the configuration for a card.
		/// </summary>
		/// <param name="card">The card to get configuration for.</param>
		/// <returns>Returns the requested configuration.</returns>
		public static CardConfiguration GetConfig(this Card card)
		{
			return Factory.GetCardConfiguration(card.Identifier);
		}

		/// <summary>
		/// Returns the upgrade costs for a card.
		/// </summary>
		/// <param name="card">The card to get upgrade costs for.</param>
		/// <returns>Returns the requested costs.</returns>
		public static Cost GetUpgradeCost(this Card card)
		{
			// Level 1 reads UpgradeCost[0]; there must be a cost entry for the card's current
			// level.
			return card.GetConfig().UpgradeCost[card.Level - 1];
		}
	}
}
