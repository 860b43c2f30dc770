/*
 * Explode deals one burst of ground damage around its owner after an animation delay and, by
 * default, destroys the owner. Execute reads damage and delay from properties, picks either a
 * sphere of ground range plus ExtraRange or the AreaOfEffect shape, and schedules SpawnExplosion.
 * SpawnExplosion damages each matching object inside the shape, pushes minions outward and calls
 * OnHit. The optional abstraction from NewExplodeAbstraction is initialized in Setup and notified
 * after each explosion.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Spelldust.Utils;
using CynoNix.Spelldust.V1;
using PropertyIdentifier = CynoNix.Spelldust.V1.PropertyIdentifier;
using Spelldust.Configuration;

namespace Spelldust.Game.Abilities
{
	public class Explode : Ability
	{
		public interface ExplodeAbstraction : Ability.AbilityAbstraction {
			void HandleExplosion(Explode explode);
		}

		static Explode()
		{
			Factory.RegisterAbility<Explode>(AbilityIdentifier.Explode);
		}

		public bool KillParent = true;
		public Vector3 ExplosionOffset = new Vector3(0, 0, 0);
		public float ExtraRange;

		public static Func<Explode.ExplodeAbstraction> NewExplodeAbstraction;
		private Explode.ExplodeAbstraction Abstraction;

		private float dmg;

		public override void Setup(BaseObject parent, CynoNix.Spelldust.V1.Ability ability, int level)
		{
			base.Setup(parent, ability, level);
			Abstraction = NewExplodeAbstraction != null ? NewExplodeAbstraction() : null;

			if (Abstraction != null) {
				Abstraction.Init(this);
			}
		}

		public override List<BaseObject> Evaluate(List<BaseObject> objects)
		{
			float targetRange;
			// Falls back to a range of 0 when no area-of-effect ground range is set.
			targetRange = GetAreaOfEffectGroundRange() ?? 0f;

			if (Targets.Count > 0 && (BaseObject.CheckEnum(Internal.Target, (uint)BaseObject.TargetEnum.Switch) || BaseObject.InRange(parent, Targets, targetRange)))
			{
				return new List<BaseObject>(Targets);
			}

			foreach (BaseObject baseObject in objects)
			{
				if (baseObject != parent && baseObject.IsAlive && !baseObject.IsSpell && BaseObject.InRange(parent, baseObject, targetRange)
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
			long delay = EvaluateDelay();
			if (delay > 0)
			{
				// When a delay is configured, execution is handed off and nothing else happens on
				// this call.
				DelayedExecution(delay);
				return;
			}

			if (CanExecute())
			{
				UpdateInterval = -1;
				running = true;

				Property damageProperty = FindProperty(PropertyIdentifier.GroundDamage);
				if (damageProperty != null)
				{
					// If the property is missing, dmg keeps its previous value, which is 0 on
					// first use.
					dmg = damageProperty.CurrentNumber;
				}

				Property AttackAnimationLengthProp = FindProperty(PropertyIdentifier.AttackAnimationLength);
				float delayBeforeHit = AttackAnimationLengthProp?.CurrentNumber ?? 0;

				if(!AoE) {
					// Damage is truncated to an int, so 37.8 becomes 37. The position is captured
					// now, so the blast lands where the owner stood at Execute time.
					DelayedExplosion(delayBeforeHit, parent.transform.position, new CynoNix.V1.Shape{
						Sphere = new CynoNix.V1.Shape.Types.Sphere{
							Radius = GetGroundRange() + ExtraRange
						}
					}, (int) dmg);
				}
				else {
					DelayedExplosion(delayBeforeHit, parent.transform.position, FindProperty(PropertyIdentifier.AreaOfEffect).CurrentValue.Shape, (int)dmg);
				}

				if (KillParent)
				{
					// Without AoE the destroy effect spans the diameter; for example, a ground
					// range of 3 gives a scale of 6.
					if(!AoE)
						parent.DestroyEffectScale = GetGroundRange() * 2;
					else
						parent.DestroyEffectScale = FindProperty(PropertyIdentifier.AreaOfEffect).CurrentValue.Shape.GetMagnitude();
						
					// The owner is killed immediately, before the delayed explosion fires.
					parent.Health?.Kill(false);
				}

				base.Execute();
			}
		}

		private void DelayedExplosion(float delay, Vector3 position, CynoNix.V1.Shape shape, int damage)
		{
			_delay.Wait(delay, () =>
			{
				// Skips the blast if the owner is null when the wait ends.
				if (parent == null)
				{
					return;
				}
				var maxDmg = (float)damage;
				float minDmg = damage;
				SpawnExplosion(position, shape, maxDmg, minDmg, this, this.parent);
				Abstraction?.HandleExplosion(this);
			});
		}

		public static void SpawnExplosion(Vector3 position, CynoNix.V1.Shape shape, float maxDmg, float minDmg, Ability ability, BaseObject bo)
		{
			List<BaseObject> baseObjectsInRange = bo .MatchInstance.GetAllInRange(position, shape, true);

			Vector2 pos2 = new Vector2(position.x, position.z);
			for (int i = 0; i < baseObjectsInRange.Count; i++)
			{
				// Objects returned by the range query must still match the ability's target filter
				// before they are hurt.
				if (BaseObject.MatchTarget(baseObjectsInRange[i], bo, ability.Internal.Target))
				{
					Vector2 baseobjectpos = new Vector2(baseObjectsInRange[i].transform.position.x, baseObjectsInRange[i].transform.position.z);
					float magnitude = shape.GetMagnitude();
					float edgeDistance = (pos2 - baseobjectpos).magnitude - baseObjectsInRange[i].Collider.Radius;
					Mathf.Clamp(1f - edgeDistance / ((magnitude <= 0f) ? 1f : magnitude), 0f, 1f);
					float damage = maxDmg;
					float summonerDamage = damage * 0.5f;

					damage = maxDmg;
					summonerDamage = maxDmg;

					// Summoners and other objects both receive maxDmg, since damage and
					// summonerDamage were both set to it just above.
					if (baseObjectsInRange[i].IsSummoner)
					{
						bo.MatchInstance.DoDamage(baseObjectsInRange[i], summonerDamage);
					}
					else
					{
						bo.MatchInstance.DoDamage(baseObjectsInRange[i], damage);
					}

					if (baseObjectsInRange[i].IsMinion)
					{
						// Minions are shoved away from the blast centre, along the line from the
						// centre to them.
						Vector3 dir = (baseObjectsInRange[i].transform.position - position).normalized;
						PushBackSpell(baseObjectsInRange[i], dir);
					}

					if (ability.OnHit != null)
					{
						ability.OnHit(baseObjectsInRange[i]);
						continue;
					}
				}
			}
		}

		/// <summary>
		/// Slides the target 2 units along dir, starting on the next frame. Each tick adds three
		/// RVO frame times to t and moves the target to the Sqrt(t) point, so motion starts fast
		/// and eases out; at t = 0.25 it is already halfway.
		/// </summary>
		private static void PushBackSpell(BaseObject target, Vector3 dir)
		{
			_delay.WaitToNextFrame(() =>
			{
				float t = 0f;
				var startPos = target.transform.position;
				var endPos = startPos + dir * 2f;
				_delay.Interval(() =>
				{
					t += Game.Match.Instance.RVOFrameTime * 3f;
					target.Move(Vector3.Lerp(startPos, endPos, Mathf.Sqrt(t)), target.transform.eulerAngles);
				}, () => { return t > 1f || target == null; }, () => {
					target.Move(endPos, target.transform.eulerAngles);
				});
			});
		}

		public Explode.ExplodeAbstraction GetExplodeAbstraction() {
			return Abstraction;
		}
	}
}
