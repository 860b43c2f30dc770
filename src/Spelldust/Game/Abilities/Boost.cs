/*
 * Boost applies the ability's properties as timed buffs to one chosen object, and optionally to
 * its owner, then removes them again on Abort. OnSpawn picks the initial target and records the
 * owner's vertical scale. Evaluate keeps reusing the current targets while they qualify. Execute
 * applies every property to each target and records who received it in executedOnTarget, which
 * Abort walks to undo the buffs. Setup must run first so the abstraction is created from the
 * static NewBoostAbstraction hook.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Spelldust.Utils;
using CynoNix.Spelldust.V1;

namespace Spelldust.Game.Abilities
{
	public class Boost : Ability
	{
		public interface BoostAbstraction : Ability.AbilityAbstraction {

		}

		static Boost()
		{
			// Registration runs when the type is first initialized, which lets Factory.Allocate
			// build Boost instances.
			Factory.RegisterAbility<Boost>(AbilityIdentifier.Boost);
		}

		public static Func<Boost.BoostAbstraction> NewBoostAbstraction;
		protected List<BaseObject> executedOnTarget = new List<BaseObject>();
		protected float originalScale = 1.0f;
		protected float oldScale = 1.0f;
		protected float scale = START_SCALE;

		protected const float START_SCALE = 0.15f;
		protected const float MAX_SCALE = 0.5f;
		protected const float MUSHROOM_BLINK_DURATION = 0.25f;
		protected const int MUSHROOM_BLINKS = 3;

		private Boost.BoostAbstraction Abstraction;

		public override void Setup(BaseObject parent, CynoNix.Spelldust.V1.Ability ability, int level)
		{
			base.Setup(parent, ability, level);
			Abstraction = NewBoostAbstraction != null ? NewBoostAbstraction() : null;
		}

		public override void OnSpawn(List<BaseObject> objects)
		{
			for (int i = 0; i < objects.Count; i++)
			{
				BaseObject baseObject = objects[i];

				// Takes only the first qualifying object and then breaks; the range test is
				// skipped entirely when the ability has no ground range.
				if (baseObject != parent && baseObject.IsAlive && !baseObject.IsSpell && (!HasGroundRange() || BaseObject.InRange(parent, baseObject, GetGroundRange())) && BaseObject.MatchTarget(baseObject, parent, this))
				{
					AddTarget(baseObject);
					break;
				}
			}

			if (BaseObject.CheckEnum(Internal.Target, (uint)CynoNix.Spelldust.V1.Targets.SelfTarget))
			{
				AddTarget(parent);
			}

			originalScale = parent.transform.localScale.y;
			base.OnSpawn(objects);
		}

		public override List<BaseObject> Evaluate(List<BaseObject> objects)
		{
			// Existing targets are kept while the Switch flag is set or they are still within
			// ground range; unlike OnSpawn, range is checked here whether or not HasGroundRange is
			// true.
			if(Targets.Count > 0 
				&& (BaseObject.CheckEnum(Internal.Target, (uint)BaseObject.TargetEnum.Switch) || BaseObject.InRange(parent, Targets, GetGroundRange()))) 
			{
				return new List<BaseObject>(Targets);
			}

			for (int i = 0; i < objects.Count; i++)
			{
				BaseObject baseObject = objects[i];

				if (baseObject != parent && baseObject.IsAlive && !baseObject.IsSpell && BaseObject.InRange(parent, baseObject, GetGroundRange()) 
				&& BaseObject.MatchTarget(baseObject, parent, this)) 
				{
					return new List<BaseObject>
					{
						baseObject
					};
				}
			}

			return null;
		}

		public override void Execute()
		{
			if (CanExecute() && Targets.Count > 0)
			{
				foreach (BaseObject target in targets)
				{
					BaseObject bo = target;
					// A target that no longer matches falls back to the owner when the ability
					// also targets self.
					if (!BaseObject.MatchTarget(bo, parent, this) && BaseObject.CheckEnum(Internal.Target, (uint)CynoNix.Spelldust.V1.Targets.SelfTarget))
					{
						bo = parent;
					}

					running = true;
					foreach (Property property in Properties)
					{
						// Percentage magnitudes stack additively as percentages, Absolute ones use
						// absolute aggregation, and anything else adds plainly; each property
						// keeps its own Ttl.
						Property.AggregationType type = Property.AggregationType.Add;
						if (property.Magnitude == Magnitude.Percentage)
						{
							type = Property.AggregationType.Add | Property.AggregationType.Percentage;
						}
						else if (property.Magnitude == Magnitude.Absolute)
						{
							type = Property.AggregationType.Absolute;
						}
						bo.ApplyProperty(property, AbilityIdentifier.InvalidAbility, type, property.Ttl);
					}

					// Remembered so Abort can strip exactly the objects that were buffed.
					executedOnTarget.Add(bo);
				}
				base.Execute();
			}
		}

		public override void Abort()
		{
			// Does nothing unless running, which Execute sets, so only an executed boost is
			// stripped.
			if (running)
			{
				if (executedOnTarget.Count > 0)
				{
					foreach (Property property in Properties)
					{
						foreach (BaseObject target in executedOnTarget)
						{
							target.RemoveProperty(property);
						}
					}
				}

				executedOnTarget.Clear();
				base.Abort();
			}
		}

		public Boost.BoostAbstraction GetBoostAbstraction()
		{
			return Abstraction;
		}
	}
}
