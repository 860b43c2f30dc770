/*
 * Forces hostile units near the caster to drop their attacks and target the caster. Evaluate
 * collects living, non-spell objects that are hostile to the caster's summoner and pass
 * MatchTarget, the optional area range and a view check; OnSpawn stores them as targets. Execute
 * gives each one the TauntedState through an AddUnitState property, resets its targets to the
 * caster, then aborts at once, so the taunt lands once per Execute. ProjectileAttack.Evaluate
 * reads that state to keep the forced target.
 */
using Serilog;
using System;
using System.Collections.Generic;
using CynoNix.Spelldust.V1;
using UnityEngine;
using static Spelldust.Game.BaseObject;

namespace Spelldust.Game.Abilities
{
    public class Taunt : Ability
    {

        public interface TauntAbstraction : Ability.AbilityAbstraction
        {
            void HandleTauntedTarget(Taunt taunt, BaseObject bo);
        }

        public static Func<TauntAbstraction> NewTauntAbstraction;
        
        private TauntAbstraction Abstraction;

        /// <summary>
        /// Every object the taunt landed on is appended here, one entry per hit.
        /// </summary>
        protected List<BaseObject> executedOnTarget = new List<BaseObject>();
        /// <summary>
        /// One shared property instance, applied with Add aggregation to each taunted object.
        /// </summary>
        protected Property tauntProp = new Property(new CynoNix.Spelldust.V1.Property
        {
            Identifier = PropertyIdentifier.AddUnitState,
            Levels = { (new CynoNix.Spelldust.V1.Value { Enum = (uint)UnitState.TauntedState }) }
        });

        static Taunt()
        {
            Factory.RegisterAbility<Taunt>(AbilityIdentifier.Taunt);
        }

        public override void Setup(BaseObject parent, CynoNix.Spelldust.V1.Ability ability, int level)
        {
            // MaxTargets is set to -1 on the definition before base.Setup reads it, and set again
            // on Internal in OnSpawn.
            ability.MaxTargets = -1;
            base.Setup(parent, ability, level);
            Abstraction = NewTauntAbstraction?.Invoke();
            Abstraction?.Init(this);
        }

        public override void OnSpawn(List<BaseObject> objects)
        {
            this.Internal.MaxTargets = -1;
            var obs = Evaluate(objects);
            if (obs != null)
            {
                SetTargets(obs);
            }

            base.OnSpawn(objects);
        }

        public override List<BaseObject> Evaluate(List<BaseObject> objects)
        {
            var areaOfEffectRange = GetAreaOfEffectGroundRange();

            var found = new List<BaseObject>();
            foreach (BaseObject newTarget in objects)
            {
                if (newTarget == this.parent)
                {
                    continue;
                }

                if (!newTarget.IsAlive)
                {
                    continue;
                }

                if (newTarget.IsSpell)
                {
                    continue;
                }

                // Hostility is judged against the caster's summoner, not against the caster.
                if (!newTarget.IsHostile(this.parent.MySummoner))
                {
                    continue;
                }

                if (!MatchTarget(newTarget, this.parent, this))
                {
                    continue;
                }

                // With no area range the distance is not limited.
                if (areaOfEffectRange.HasValue && !InRange(this.parent, newTarget, areaOfEffectRange.Value))
                {
                    continue;
                }

                // InView takes the target first here, the reverse of ProjectileAttack's order;
                // SelfTarget skips the check.
                if (!(CheckEnum(Internal.Target, (uint)CynoNix.Spelldust.V1.Targets.SelfTarget) || InView(newTarget, this.parent)))
                {
                    continue;
                }

                found.Add(newTarget);
            }
            if (found.Count > 0)
            {
                return found;
            }

            return null;
        }

        public override void Execute()
        {
            if (CanExecute() && Targets.Count > 0)
            {
                // running is set so the Abort at the end passes the guard in the override below.
                UpdateInterval = -1f;
                running = true;

                foreach (BaseObject b in targets)
                {
                    BaseObject baseObject = b;
                    // When a target no longer matches and the SelfTarget flag is set, the taunt lands
                    // on the caster instead.
                    if (!MatchTarget(baseObject, parent, this) && CheckEnum(Internal.Target, (uint)CynoNix.Spelldust.V1.Targets.SelfTarget))
                    {
                        baseObject = parent;
                    }

                    baseObject.ApplyProperty(tauntProp, AbilityIdentifier.InvalidAbility, Property.AggregationType.Add);
                    baseObject.AbortAllAttacks();
                    baseObject.SetTargets(new List<BaseObject> {parent});
                    executedOnTarget.Add(baseObject);

                    OnHit?.Invoke(baseObject);
                    Abstraction?.HandleTauntedTarget(this, baseObject);
                }

                base.Execute();
                Abort();
            }
        }

        /// <summary>
        /// Abort reaches the base only while running, so a call before any Execute does nothing.
        /// </summary>
        public override void Abort()
        {
            if (running)
            {
                base.Abort();
            }
        }

    }
}
