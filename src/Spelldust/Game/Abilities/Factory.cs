/*
 * Factory maps each ability identifier to an allocator that constructs that ability type, then
 * runs Setup on the new instance before returning it. Entries appear only after an ability type's
 * static constructor has called RegisterAbility, which C# runs on first use of that type.
 */
using System.Collections.Generic;

using Spelldust.Game;

using AbilityIdentifier = CynoNix.Spelldust.V1.AbilityIdentifier;

namespace Spelldust.Game.Abilities
{
	public class Factory
	{
		private static Dictionary<AbilityIdentifier, Factory.IAllocator> abilities = new Dictionary<AbilityIdentifier, Factory.IAllocator>();
		public static void RegisterAbility<T>(AbilityIdentifier id) where T : Ability, new()
		{
			// Dictionary.Add throws if the same identifier is registered twice.
			abilities.Add(id, new Factory.TAllocator<T>());
		}

		public static bool HasAbility(AbilityIdentifier id)
		{
			return abilities.ContainsKey(id);
		}

		public static Ability Allocate(BaseObject parent, CynoNix.Spelldust.V1.Ability ability, int level)
		{
			Factory.IAllocator allocator;

			if (abilities.TryGetValue(ability.Identifier, out allocator))
			{
				Ability newAbility = allocator.Allocate();
				newAbility.Setup(parent, ability, level);
				return newAbility;
			}

			// Unregistered identifiers yield null rather than an exception.
			return null;
		}

		// Nested Types
		private interface IAllocator
		{
			// Methods
			Ability Allocate();
		}

		private class TAllocator<T> : Factory.IAllocator where T : Ability, new()
		{
			// Methods
			public Ability Allocate()
			{
				return new T();
			}
		}
	}
}
