/*
 * Fire repeatedly damages every matching object standing in its area while ShouldRun is set.
 * DidEnterArea and DidLeaveArea maintain objectsInArea, and Evaluate hands that list back as the
 * targets. Execute damages each target, reports kills and hits, and sets its own repeat interval
 * from GroundAttackSpeed.
 */
using System;
using System.Linq;
using UnityEngine;
using System.Collections.Generic;
using PropertyIdentifier = CynoNix.Spelldust.V1.PropertyIdentifier;
using CynoNix.Spelldust.V1;

namespace Spelldust.Game.Abilities
{
    public class Fire : Ability
    {
        private float? _damage;

        public bool ShouldRun { get; set; }

        private float damage
        {
            get
            {
                // GroundDamage is read lazily and subscribed to on the first successful lookup, so
                // later changes update the cached value. If the property is missing, 0 is returned
                // and the lookup is retried on the next read.
                if (_damage == null)
                {
                    Property initialProperty = FindProperty(PropertyIdentifier.GroundDamage);
                    if (initialProperty != null)
                    {
                        initialProperty.OnPropertyChanged += (prop) =>
                        {
                            _damage = prop.CurrentNumber;
                        };
                        _damage = initialProperty.CurrentNumber;
                    }
                }

                if (_damage == null)
                {
                    return 0;
                }

                return (float) _damage;
            }

            set
            {
                // An assigned value holds until the subscribed property, if any, next reports a
                // change.
                _damage = value;
            }
        }

        static Fire()
        {
            Factory.RegisterAbility<Fire>(AbilityIdentifier.Fire);
        }

        // Keep a list of matching objects currently inside the area.
        List<BaseObject> objectsInArea = new List<BaseObject>();
        protected override void DidEnterArea(BaseObject obj)
        {
            base.DidEnterArea(obj);

            // The target filter is checked only on entry; objects are not re-checked while inside.
            if (BaseObject.MatchTarget(obj, parent, this))
            {
                objectsInArea.Add(obj);
            }
        }

        protected override void DidLeaveArea(BaseObject obj)
        {
            base.DidLeaveArea(obj);

            if (objectsInArea.Contains(obj))
            {
                objectsInArea.Remove(obj);
            }
        }

        public override void EvaluateArea(List<BaseObject> objects)
        {
            base.EvaluateArea(objects);
        }

        public override List<BaseObject> Evaluate(List<BaseObject> objects)
        {
            // Returns the live list rather than a copy, so it follows later enter and leave
            // events.
            return objectsInArea;
        }

        public override bool CanExecute()
        {
            // ShouldRun is set from outside; until it is set, Execute does nothing.
            if (!ShouldRun)
            {
                return false;
            }

            return base.CanExecute();
        }

        public override void Execute()
        {
            if (!CanExecute())
            {
                return;
            }

            Property speedProperty = FindProperty(PropertyIdentifier.GroundAttackSpeed);
            if (speedProperty != null)
            {
                // Read on every run, so a speed change takes effect from the next interval.
                UpdateInterval = speedProperty.CurrentNumber;
            }

            for (int i = 0; i < Targets.Count; i++)
            {
                parent.MatchInstance.DoDamage(Targets[i], damage, (obj) =>
                {
                    var baseObject = obj.GetComponent<BaseObject>();
                    // The callback's object is reported through OnUnitKilled only when it resolves
                    // to a unit.
                    if (baseObject != null && baseObject.IsUnit() && OnUnitKilled != null)
                    {
                        OnUnitKilled.Invoke((Unit)baseObject);
                    }
                });

                OnHit?.Invoke(Targets[i]);
            }

            base.Execute();
        }
    }
}
