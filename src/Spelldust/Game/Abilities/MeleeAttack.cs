/*
 * Melee attack that picks the closest visible, in-range, matching object, starts a swing and deals
 * its stored damage after a third of the attack speed has passed. Execute reads GroundAttackSpeed
 * and GroundDamage each time it runs and schedules DoDamage through delay. DoDamage checks range
 * again, removes dead targets and raises the hit events. Pause clears that delay, which drops a
 * pending swing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;
using Spelldust.Utils;
using UnityEngine;


// ReSharper disable once CheckNamespace
namespace Spelldust.Game.Abilities
{
    public class MeleeAttack : Ability
    {
        /// <summary>
        /// Static factory for the abstraction; when it is null, Abstraction stays null.
        /// </summary>
        public static Func<MeleeAttackAbstraction> NewMeleeAttackAbstraction;

        public MeleeAttack()
        { }


        /// <summary>
        /// Kept from the last Execute in which GroundAttackSpeed existed. It starts at 0, so
        /// without that property the swing is scheduled after 0.
        /// </summary>
        private float attackSpeed;

        private MeleeAttack.MeleeAttackAbstraction Abstraction;
        /// <summary>
        /// Kept from the last Execute in which GroundDamage existed; it starts at 0.
        /// </summary>
        private float dmg;

        static MeleeAttack()
        {
            // Registers this type with Factory under the MeleeAttack identifier when the class is
            // first used.
            Factory.RegisterAbility<MeleeAttack>(CynoNix.Spelldust.V1.AbilityIdentifier.MeleeAttack);
        }

        public override void Setup(BaseObject parent, CynoNix.Spelldust.V1.Ability ability, int level)
        {
            base.Setup(parent, ability, level);
            Abstraction = NewMeleeAttackAbstraction?.Invoke();
            Abstraction?.Init(this);
        }

        /// <summary>
        /// Keeps the current targets when the ability is global, when they are in ground range, or
        /// when the parent's AddUnitState has CantAct set. Otherwise it returns the single closest
        /// object that passes every filter, or null.
        /// </summary>
        public override List<BaseObject> Evaluate(List<BaseObject> objects)
        {
            Property emp = parent.FindProperty (CynoNix.Spelldust.V1.PropertyIdentifier.AddUnitState);
            if (Targets.Count > 0)
            {
                // target other than self, check if in ground range, or emp
                if (BaseObject.CheckEnum(Internal.Target, (uint)BaseObject.TargetEnum.Global) ||
                    BaseObject.InRange(parent, Targets, GetGroundRange()) ||
                    (emp != null && BaseObject.CheckEnum(emp.CurrentEnum, (uint)UnitStateFlags.CantAct)))
                {
                    // targetting self, return current cast target
                    return new List<BaseObject>(Targets);
                }
            }
            List<BaseObject> targets = new List<BaseObject>();
            foreach (BaseObject obj in objects)
            {
                if (obj == parent || !obj.IsAlive || obj.IsSpell)
                {
                    continue;
                }

                if (!BaseObject.InRange(parent, obj, GetGroundRange()))
                {
                    continue;
                }

                if (!BaseObject.MatchTarget(obj, parent, this))
                {
                    continue;
                }

                if (!BaseObject.InView(parent, obj))
                {
                    continue;
                }

                targets.Add(obj);
            }

            // The strict less-than keeps the earlier object when two are at equal distance.
            BaseObject closest = null;
            float closestDistance = float.MaxValue;

            foreach (BaseObject obj in targets)
            {
                float distance = (parent.transform.position - obj.transform.position).magnitude;
                if (distance < closestDistance)
                {
                    closestDistance = distance;
                    closest = obj;
                }
            }

            if (closest != null)
            {
                List<BaseObject> ret = new List<BaseObject>();
                ret.Add(closest);
                return ret;
            }

            return null;
        }

        public override void Execute()
        {
            if (CanExecute())
            {
                // The block runs when the targets are in range or there are none. An empty list
                // aborts at once, so only in-range targets reach the swing.
                if (BaseObject.InRange(parent, Targets, GetGroundRange())|| Targets.Count == 0)
                {
                    if (Targets.Count == 0)
                    {
                        Abort();
                        return;
                    }
                    running = true;

                    // update animation
                    Property groundAttackSpeedProp = FindProperty(CynoNix.Spelldust.V1.PropertyIdentifier.GroundAttackSpeed);
                    if (groundAttackSpeedProp != null)
                    {
                        // The same number sets the repeat interval and the swing timing. For
                        // example, an attack speed of 1.5 repeats every 1.5, and DoDamage follows
                        // 0.5 after each Execute.
                        UpdateInterval = groundAttackSpeedProp.CurrentNumber;
                        attackSpeed = groundAttackSpeedProp.CurrentNumber;
                    }

                    // update dmg
                    Property groundDamageProp = FindProperty(CynoNix.Spelldust.V1.PropertyIdentifier.GroundDamage);
                    if (groundDamageProp != null)
                    {
                        dmg = groundDamageProp.CurrentNumber;
                    }

                    // wait to swing weapon
                    float realAttackSpeed = attackSpeed / 3.0f;
                    FindProperty(CynoNix.Spelldust.V1.PropertyIdentifier.AttackAnimationLength);

                    // Wait until the swing connects.
                    delay.Wait(realAttackSpeed, DoDamage);

                    base.Execute();
                }
            }

            // Runs whether or not the block above did, so targets out of range abort the ability.
            // LookAtTarget is called in every case.
            if (CanExecute() && !BaseObject.InRange(parent, Targets, GetGroundRange()))
            {
                Abort();
            }

            LookAtTarget();
        }

        /// <summary>
        /// Re-evaluates against every object in the match. It aborts when nothing qualifies or when
        /// the result is out of ground range.
        /// </summary>
        private void AbortOnAnimationEnd()
        {
            List<BaseObject> objects = Evaluate(parent.MatchInstance.AllObjects.Values.ToList());
            if (objects == null)
            {
                Abort();
                return;
            }

            if (!BaseObject.InRange(parent, objects, GetGroundRange()))
            {
                Abort();
            }
        }

        /// <summary>
        /// OnWillDoDamage fires before any check, so it is raised even when no damage follows.
        /// </summary>
        public void DoDamage()
        {
            OnWillDoDamage?.Invoke(this);

            if (Targets.Count == 0 || !parent.CanExecuteAbilities)
            {
                return;
            }
            
            // When InRange fails for the list, every target is cleared and no damage is dealt.
            if (!BaseObject.InRange(parent, Targets, GetGroundRange()))
            {
                ClearTargets ();
                return;
            }

            bool hit = false;
            // Walks backwards so that RemoveTarget on a dead unit does not skip the next entry.
            // Every target is cast to Unit.
            for (int i = Targets.Count - 1; i >= 0; --i)
            {
                Unit unit = (Unit)Targets[i];
                if (unit.IsDead)
                {
                    RemoveTarget(unit);
                    continue;
                }

                parent.MatchInstance.SyncDebugLogger?.LogAttack("Melee", parent, unit, dmg);
                Serilog.Log.Debug("{Attacker} hits {Target} in melee", parent, unit);
                parent.MatchInstance.DoDamage(unit, dmg, obj =>
                {
                    OnUnitKilled?.Invoke(unit);
                }, null);
                hit = true;
                OnHit?.Invoke(unit);
                OnDoDamage?.Invoke(unit, dmg);
            }

            // OnDidDoDamage fires once per swing, and only if at least one living unit was hit.
            if (hit)
            {
                OnDidDoDamage?.Invoke(this);
            }

            // With no targets left, abortOnExecute is set for the base class.
            if (Targets.Count == 0)
            {
                abortOnExecute = true;
            }
        }

        public override void Pause()
        {
            base.Pause();
            // Clearing delay drops the scheduled DoDamage, so a paused attack deals no pending
            // hit.
            delay.Clear();
        }

        public MeleeAttackAbstraction GetMeleeAttackAbstraction()
        {
            return Abstraction;
        }

        public interface MeleeAttackAbstraction : Ability.AbilityAbstraction
        {
            void HandleCrit(Ability ability, BaseObject target);
        }
    }
}
