/*
 * Groups named string constants so that tag spellings live in one place; every value shown is
 * exactly the same text as its field name.
 */
namespace Spelldust.Game
{
	/// <summary>
	/// Being const, these values are compiled into each caller, so renaming a value changes the
	/// string only in code rebuilt against it.
	/// </summary>
	public class Tags
	{
		public const string Ground = "Ground";
		public const string Minion = "Minion";
		public const string Summoner = "Summoner";
		public const string HealthBar = "HealthBar";
		public const string EffectSpawn = "EffectSpawn";
		public const string HeadEffectSpawn = "HeadEffectSpawn";
		public const string ProjectileSpawn = "ProjectileSpawn";
		public const string DeathEffectSpawn = "DeathEffectSpawn";
		public const string Staff = "Staff";
		public const string Hat = "Hat";
		public const string Robe = "Robe";
		public const string Beard = "Beard";
		public const string Moustache = "Moustache";
		public const string Pet = "Pet";
		public const string Hair = "Hair";
		public const string Bang = "Bang";
		public const string Eyebrows = "Eyebrows";
		public const string Eyes = "Eyes";
		public const string HeadHands = "HeadHands";
		public const string Eyelashes = "Eyelashes";
		public const string Skeleton = "Skeleton";
		public const string Eyeglass = "Eyeglass";
	}
}
