/*
 * Holds a protobuf property, optionally the protobuf ability it belongs to, and a level that
 * defaults to 1, exposed through read-only accessors.
 */
using CynoNix.Spelldust.V1;

namespace Spelldust.Game
{
	public class Stats
	{
		public CynoNix.Spelldust.V1.Ability Ability
		{
			get
			{
				return ability;
			}
		}

		public CynoNix.Spelldust.V1.Property Property
		{
			get
			{
				return property;
			}
		}

		public int Level
		{
			get
			{
				return level;
			}
		}

		protected CynoNix.Spelldust.V1.Ability ability;
		protected CynoNix.Spelldust.V1.Property property;
		protected int level = 1;

		/// <summary>
		/// With this constructor Ability stays null.
		/// </summary>
		public Stats(CynoNix.Spelldust.V1.Property prop, int level = 1)
		{
			property = prop;
			this.level = level;
		}

		public Stats(CynoNix.Spelldust.V1.Ability ability, CynoNix.Spelldust.V1.Property prop, int level = 1)
		{
			this.ability = ability;
			property = prop;
			this.level = level;
		}
	}
}
