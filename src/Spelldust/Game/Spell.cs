/*
 * Defines a card object that is neither a unit nor movable and configures itself from the card
 * configuration at the card's level. Setup places the object, gives it a collider from its
 * area-of-effect shape or ground range when none exists, and then calls the Load hook. It then
 * subscribes to every ability's finish event so the object kills itself once all abilities have
 * finished. RegisterAll forces the static constructors of all Spell subclasses in an assembly to
 * run, at most once per process.
 */
using Google.Protobuf.Collections;
using CynoNix.Spelldust.V1;
using Spelldust.Configuration;
using Spelldust.Game.Abilities;
using Spelldust.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Factory = Spelldust.Configuration.Factory;

namespace Spelldust.Game
{
	public class Spell : Card
	{
		protected GameObject spell_go;

		public override bool IsUnit() => false;

		public override bool CanMove() => false;

		public override void Setup(Match.Instance match, Summoner summoner, CynoNix.Spelldust.V1.Card card, Vector3 pos, Quaternion rotation, Vector3 attackDir)
		{
			base.Setup(match, summoner, card, pos, rotation, attackDir);
			matchInstance = match;
			mySummoner = summoner;
			numberOfExecutions = 1;
			// The card's level selects which level values of the card configuration become
			// current.
			SetConfiguration(new CynoNix.Spelldust.V1.Configuration.Configuration { Card = Factory.GetCardConfiguration(card.Identifier) }, card.Level);

			if (card.Guid.Count > 0)
			{
				// Only the first entry of card.Guid is read; a card with no guids keeps whatever
				// guid was already set.
				guid = new Guid(card.Guid[0].ToByteArray());
			}

			transform.position = pos;
			transform.Rotate(rotation.eulerAngles);
			// Only use the AoE radius for the collider if no collider was defined yet
			if (Collider == null)
			{
				// An area-of-effect property takes precedence and supplies a shape; ground range
				// is used only without it and supplies a single number.
				if (FindProperty(PropertyIdentifier.AreaOfEffect) != null)
				{
					Collider = new UnifiedCollider { virtualCollider = new UnifiedCollider.VirtualCollider(FindProperty(PropertyIdentifier.AreaOfEffect).CurrentValue.Shape, transform) };
				}
				else if (FindProperty(PropertyIdentifier.GroundRange) != null)
				{
					Collider = new UnifiedCollider { virtualCollider = new UnifiedCollider.VirtualCollider(FindProperty(PropertyIdentifier.GroundRange).CurrentNumber, transform) };
				}
			}
			// Load runs after the collider is chosen and before the subscriptions below, so
			// abilities added by a subclass in Load also get the finish handler.
			Load();
			// Destroy spell after its last ability finished execution
			foreach (var ability in abilities)
			{
				ability.OnFinished += (Ability finished) =>
				{
					abilities.Remove(finished);
					// If abilities is already empty after Load, no handler is attached and this
					// path never kills the object.
					if (abilities.Count == 0)
					{
						KillObject();
					}
				};
			}
		}

		protected virtual void Load()
		{

		}

		/// <summary>
		/// Static, so it is shared by every Spell and every assembly passed in.
		/// </summary>
		private static bool isRegistered = false;
		public static void RegisterAll(Assembly executingAssembly)
		{
			if (isRegistered)
			{
				return;
			}

			Type spellType = typeof(Spell);
			// IsSubclassOf matches direct and indirect subclasses but excludes Spell itself.
			var types = from t in executingAssembly.GetTypes() where t.IsSubclassOf(spellType) select t;
			foreach (Type type in types.ToArray())
			{
				// The runtime runs a class constructor at most once per type, so repeated calls
				// would not run it again.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
			}

			isRegistered = true;
		}
	}
}
