/*
 * Applies an ability's properties to targets in one of three ways: once per Execute, when an
 * object enters its area, or repeatedly on a timer when an Interval property exists. Setup reads
 * the interval and the abort delay and attaches an optional abstraction. OnSpawn and Evaluate pick
 * the targets, and Execute marks the ability running or active before either applying properties
 * to each target or starting HandleInterval. Every application groups Properties by identifier,
 * narrows each group with Choose for the target unit, and then either deals GroundDamage or calls
 * ApplyProperty. Objects that received properties go into executedOnTarget, so DidLeaveArea and
 * Abort can strip the untimed, non-persistent ones again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;
using UnityEngine;
using Spelldust.Configuration;
using Spelldust.Utils;
using Task = System.Threading.Tasks.Task;

namespace Spelldust.Game.Abilities
{
    public partial class Generic : Ability
    {
        // ReSharper disable once InconsistentNaming
        protected System.DateTime intervalStart = DateTime.MinValue;

        /// <summary>
        /// Raised at the start of every Execute, before CanExecute is checked, so handlers run even
        /// when the ability then does nothing.
        /// </summary>
        public delegate void BeforeExecuteDelegate(Ability ability);

        public delegate void OnAbortDelegate(Ability ability);

        /// <summary>
        /// Raised by the handler that Setup attaches to executedOnTarget, whenever an object in
        /// that list is destroyed.
        /// </summary>
        public delegate void OnExecutedOnTargetDestroyed(BaseObject executedOnTarget);

        /// <summary>
        /// Raised once per unit on each interval tick, after the properties were applied to that
        /// unit.
        /// </summary>
        public delegate void OnIntervalExecuteDelegate(BaseObject bo);

        /// <summary>
        /// Static factory for the abstraction. When it is left null, Abstraction stays null and
        /// every use of it is skipped through null-conditional calls.
        /// </summary>
        public static Func<GenericAbstraction> NewGenericAbstraction;

        /// <summary>
        /// Passes true to ShouldRunInBackround when the ability runs a single time or has no
        /// interval. Execute uses the result to choose between setting running and setting active.
        /// </summary>
        public bool ShouldRun => !ShouldRunInBackround(ExecuteOnce || !hasInterval);

        /// <summary>
        /// True when either the ability's own maximum or the parent's execution count is exactly 1.
        /// Execute then sets UpdateInterval to -1 and may schedule an abort for the next frame.
        /// </summary>
        public bool ExecuteOnce =>
            Internal.MaxNumberOfExecutions == 1 || parent.NumberOfExecutions == 1;

        public bool HasInterval => hasInterval;

        public int Interval => interval;

        /// <summary>
        /// Set to the current UTC time when the interval timer starts and after each tick. Abort
        /// resets it to DateTime.MinValue, so MinValue is what is seen before the first start and
        /// after every abort.
        /// </summary>
        public DateTime IntervalStart => intervalStart;

        static Generic()
        {
            // Registers this type with Factory under the Generic ability identifier; a static
            // constructor runs once, before the type is first used.
            Factory.RegisterAbility<Generic>(CynoNix.Spelldust.V1.AbilityIdentifier.Generic);
        }

        private Generic.GenericAbstraction Abstraction;

        public bool HasEffect;
        public Effects.Type EffectType;
        /// <summary>
        /// Objects that received this ability's properties. DidLeaveArea and Abort read it to
        /// remove them again, and its destroyed event feeds OnExecutedTargetDestroyed.
        /// </summary>
        protected BaseObjectList executedOnTarget = new BaseObjectList();
        /// <summary>
        /// Seconds by which Abort postpones base.Abort. Setup reads it from AttackAnimationLength
        /// and uses 0 when that property is missing, which makes Abort call base.Abort at once.
        /// </summary>
        public float delayAbortWithSeconds;
        /// <summary>
        /// Set only in Setup, when an Interval property exists. interval is that property's current
        /// number truncated to int, so 2.9 becomes 2.
        /// </summary>
        protected bool hasInterval;
        protected int interval;
        
        public override void Setup(BaseObject parent, CynoNix.Spelldust.V1.Ability ability, int level)
        {
            // Forwards the destruction of any object in executedOnTarget to
            // OnExecutedTargetDestroyed; without subscribers nothing happens.
            executedOnTarget.OnBaseObjectDestroyed += (delegate(BaseObject baseObject)
            {
                OnExecutedTargetDestroyed?.Invoke(baseObject);
            });
            base.Setup(parent, ability, level);
            // Without an Interval property, hasInterval stays false, and every Execute applies
            // properties directly instead of starting a timer.
            Property intervalProperty = this.FindProperty(CynoNix.Spelldust.V1.PropertyIdentifier.Interval);
            if (intervalProperty != null)
            {
                hasInterval = true;
                interval = (int)intervalProperty.CurrentNumber;
            }

            // Both calls are skipped when no factory was set, leaving GetGenericAbstraction to
            // return null.
            Abstraction = NewGenericAbstraction?.Invoke();
            Abstraction?.Init(this);
            delayAbortWithSeconds = FindProperty(CynoNix.Spelldust.V1.PropertyIdentifier.AttackAnimationLength)?.CurrentNumber ?? 0;
        }

        public event OnAbortDelegate OnAbort;
        public event BeforeExecuteDelegate BeforeExecute;
        public event OnExecutedOnTargetDestroyed OnExecutedTargetDestroyed;
        public event OnIntervalExecuteDelegate OnIntervalExecute;

        public override void OnSpawn(List<BaseObject> objects)
        {
            // targetting self or area
            if (BaseObject.CheckEnum(Internal.Target, (uint)CynoNix.Spelldust.V1.Targets.SelfTarget))
            {
                // Self-targeting abilities take only the parent and ignore the spawned objects.
                AddTarget(parent);
            }
            else
            {
                // Direct targeting adds every object that passes the filters, not only the closest
                // one. When AffectsArea is set without AoE, neither branch runs and no target is
                // added here.
                if (!AffectsArea && !AoE)
                {
                    foreach (BaseObject obj in objects)
                    {
                        if (obj == parent || !obj.IsAlive || obj.IsSpell)
                        {
                            continue;
                        }

                        float range = GetGroundRange();
                        // Without a ground range, or with -1 (unlimited), the distance check is skipped.
                        if (HasGroundRange() && range != -1)
                        {
                            if (!BaseObject.InRange(parent, obj, range))
                            {
                                continue;
                            }    
                        }

                        if (BaseObject.MatchTarget(obj, parent, this))
                        {
                            AddTarget(obj);
                        }
                    }
                }

                else if (AoE)
                {
                    // AoE targets come from the area branch of Evaluate, which also clears
                    // HitTargets.
                    foreach (BaseObject obj in Evaluate(objects))
                    {
                        AddTarget(obj);
                    }
                }
            }

            // base.OnSpawn runs only after the targets above have been added.
            base.OnSpawn(objects);
        }

        /// <summary>
        /// Returns the current targets when they are global or in ground range. For AoE it returns
        /// every matching object inside the area shape. Otherwise it returns the first matching
        /// object in ground range, and null when that last search finds nothing.
        /// </summary>
        public override List<BaseObject> Evaluate(List<BaseObject> objects)
        {
            // direct targetting
            if (Targets.Count > 0 && !AoE)
            {
                // target other than self, check if in ground range
                if (BaseObject.CheckEnum(Internal.Target, (uint)BaseObject.TargetEnum.Global) ||
                    BaseObject.InRange(parent, Targets, GetGroundRange()))
                    return new List<BaseObject>(Targets);
            }

            // area of effect targetting
            if (AoE)
            {
                List<BaseObject> ret = new List<BaseObject>();
                // The area is centred on the parent, or on the last entry of HitTargets when there
                // is one, so it follows the most recent hit.
                BaseObject reference = parent;

                if (HitTargets.Count > 0)
                {
                    reference = HitTargets.Last();
                }
                
                // Positioning works on the object returned by Clone rather than on the property's
                // own shape.
                var shape = (FindProperty(CynoNix.Spelldust.V1.PropertyIdentifier.AreaOfEffect).CurrentValue.Shape).Clone();

                shape.Position = (reference.transform.position).ToGPVector3();

                foreach (BaseObject obj in objects)
                {
                    if (obj == parent || !obj.IsAlive || obj.IsSpell)
                    {
                        continue;
                    }

                    if (!BaseObject.InRange(obj, shape, 0))
                    {
                        continue;
                    }

                    if (BaseObject.MatchTarget(obj, parent, this))
                    {
                        ret.Add(obj);
                    }
                }

                // HitTargets is emptied after every AoE evaluation, so the next evaluation centres
                // on the parent again unless new hits are recorded in between.
                HitTargets.Clear();
                return ret;
            }

            // Fallback search: the first object in iteration order that is in range and matches
            // wins, not the closest one. Unlike OnSpawn, range is checked whenever it is not -1,
            // without asking HasGroundRange.
            foreach (BaseObject obj in objects)
            {
                if (obj == parent || !obj.IsAlive || obj.IsSpell)
                {
                    continue;
                }

                float range = GetGroundRange();
                if (range != -1)
                {
                    if (!BaseObject.InRange(parent, obj, range))
                    {
                        continue;
                    }
                }
                
                if (BaseObject.MatchTarget(obj, parent, this))
                {
                    List<BaseObject> ret = new List<BaseObject>();
                    ret.Add(obj);
                    return ret;
                }
            }

            return null;
        }

        /// <summary>
        /// Applies the properties to an object that enters the area, but only while the ability is
        /// running or active and only for abilities without an interval. With an interval, the
        /// timer in HandleInterval reads inArea on each tick instead.
        /// </summary>
        protected override void DidEnterArea(BaseObject target)
        {
            // base.DidEnterArea runs first, even when the ability is inactive.
            base.DidEnterArea(target);

            // Ability is not active. Don't do anything
            if (!IsRunning && !IsActive)
            {
                return;
            }

            if (!hasInterval)
            {
                // execute/start ability
                Unit unit = null;
                // unit stays null for non-unit objects. Choose then receives null, and standalone
                // damage is skipped for them.
                if (target.IsUnit())
                {
                    unit = (Unit)target;
                }

                // Groups Properties by identifier, keeping their order, so that several properties
                // of one kind can be narrowed to a single one below.
                Dictionary<CynoNix.Spelldust.V1.PropertyIdentifier, List<Property>> properties =
                    new Dictionary<CynoNix.Spelldust.V1.PropertyIdentifier, List<Property>>();
                foreach (Property property in Properties)
                {
                    if (!properties.ContainsKey(property.Identifier))
                    {
                        properties[property.Identifier] = new List<Property>();
                    }

                    properties[property.Identifier].Add(property);
                }

                foreach (KeyValuePair<CynoNix.Spelldust.V1.PropertyIdentifier, List<Property>> entry in properties)
                {
                    // The fold starts with the first property and lets Choose compare it with each
                    // later one. For three entries A, B and C of one identifier, the result is
                    // A.Choose(B, unit).Choose(C, unit).
                    Property p = entry.Value[0];
                    for (int i = 1; i < entry.Value.Count; ++i)
                    {
                        p = p.Choose(entry.Value[i], unit);
                    }

                    // Standalone damage needs a unit; anything that is not a unit falls to
                    // ApplyProperty below, on the object itself.
                    if (p.IsStandalone && unit != null)
                    {
                        switch (p.Identifier)
                        {
                            // Only GroundDamage has a standalone effect here. Other standalone
                            // identifiers are neither dealt as damage nor applied.
                            case CynoNix.Spelldust.V1.PropertyIdentifier.GroundDamage:
                                parent.MatchInstance.DoDamage(unit, p.CurrentNumber, (GameObject obj) =>
                                {
                                    OnUnitKilled?.Invoke(unit);
                                }, (BaseObject obj) =>
                                {
                                    OnHit?.Invoke(obj);
                                });
                                break;
                        }
                    }
                    else
                    {
                        // Takes the first Affects entry with a valid TargetAbility. InvalidAbility
                        // remains when there is none or when Affects is null.
                        CynoNix.Spelldust.V1.AbilityIdentifier targetAbility = CynoNix.Spelldust.V1.AbilityIdentifier.InvalidAbility;
                        if (p.RuntimeAbilityProperty?.Affects != null)
                        {
                            foreach (CynoNix.Spelldust.V1.Affects aff in p.RuntimeAbilityProperty.Affects)
                            {
                                if (aff.TargetAbility != CynoNix.Spelldust.V1.AbilityIdentifier.InvalidAbility)
                                {
                                    targetAbility = aff.TargetAbility;
                                    break;
                                }
                            }
                        }
                        // Magnitude maps to aggregation: Percentage gives Add combined with
                        // Percentage, Absolute gives Absolute, and any other magnitude gives plain
                        // Add.
                        Property.AggregationType aggregationType = Property.AggregationType.Add;
                        if (p.Magnitude == CynoNix.Spelldust.V1.Magnitude.Percentage)
                        {
                            aggregationType =
                                Property.AggregationType.Add | Property.AggregationType
                                    .Percentage;
                        }
                        else if (p.Magnitude == CynoNix.Spelldust.V1.Magnitude.Absolute)
                        {
                            aggregationType = Property.AggregationType.Absolute;
                        }
                        
                        target.ApplyProperty(p, targetAbility, aggregationType, p.Ttl);
                    }
                }

                // The object is recorded even when it only took damage, so DidLeaveArea and Abort
                // will still try to remove every qualifying property from it.
                executedOnTarget.Add(target);
            }
        }

        /// <summary>
        /// Undoes what was applied to an object that leaves the area. This happens only if the
        /// object is in executedOnTarget and the ability is running or active.
        /// </summary>
        protected override void DidLeaveArea(BaseObject obj)
        {
            base.DidLeaveArea(obj);

            // Ability is not active. Don't do anything
            if (!IsRunning && !IsActive)
            {
                return;
            }

            if (executedOnTarget.Contains(obj))
            {
                // remove mods on leave
                foreach (Property mod in Properties)
                {
                    // Only untimed properties (Ttl 0 or less) are removed, and never those of type
                    // ApplyPersistentProperty; timed and persistent ones are left in place here.
                    if (mod.Ttl <= 0)
                    {
                        if (mod.RuntimeAbilityProperty == null ||
                            mod.RuntimeAbilityProperty.Type != CynoNix.Spelldust.V1.PropertyType.ApplyPersistentProperty)
                        {
                            obj.RemoveProperty(mod);
                        }
                    }
                }

                executedOnTarget.Remove(obj);
            }
        }

        public override void Execute()
        {
            // execute/start ability
            BeforeExecute?.Invoke(this);

            if (CanExecute())
            {
                // Same grouping as in DidEnterArea, built once per Execute and reused for every
                // target.
                Dictionary<CynoNix.Spelldust.V1.PropertyIdentifier, List<Property>> properties =
                    new Dictionary<CynoNix.Spelldust.V1.PropertyIdentifier, List<Property>>();
                foreach (Property property in Properties)
                {
                    if (!properties.ContainsKey(property.Identifier))
                    {
                        properties[property.Identifier] = new List<Property>();
                    }

                    properties[property.Identifier].Add(property);
                }

                if (ExecuteOnce)
                {
                    UpdateInterval = -1;
                }

                // ShouldRun decides which flag is set. Either flag lets DidEnterArea, DidLeaveArea
                // and Abort act.
                if (ShouldRun)
                {
                    running = true;
                }
                else
                {
                    active = true;
                }

                if (!hasInterval)
                {
                    for (int i = Targets.Count-1;i >= 0; --i)
                    {
                        BaseObject target = Targets[i];
                        // For a self-targeting ability, a target that fails MatchTarget is
                        // replaced by the parent, so the properties land on the caster. Without
                        // SelfTarget, a failing target still receives them.
                        if (!BaseObject.MatchTarget(target, parent, this) && BaseObject.CheckEnum(Internal.Target, (uint)CynoNix.Spelldust.V1.Targets.SelfTarget))
                        {
                            target = parent;
                        }
                        Unit unit = null;
                        if (target.IsUnit())
                        {
                            unit = (Unit)target;
                        }

                        foreach (KeyValuePair<CynoNix.Spelldust.V1.PropertyIdentifier, List<Property>> entry in properties)
                        {
                            Property p = entry.Value[0];
                            for (int j = 1; j < entry.Value.Count; ++j)
                            {
                                p = p.Choose(entry.Value[j], unit);
                            }

                            if (p.IsStandalone && unit != null)
                            {
                                switch (p.Identifier)
                                {
                                    case CynoNix.Spelldust.V1.PropertyIdentifier.GroundDamage:
                                        parent.MatchInstance.DoDamage(target, p.CurrentNumber, (GameObject obj) =>
                                        {
                                            OnUnitKilled?.Invoke(unit);
                                        }, (BaseObject obj) =>
                                        {
                                            OnHit?.Invoke(obj);
                                        });
                                        break;
                                }
                            }
                            else
                            {
                                CynoNix.Spelldust.V1.AbilityIdentifier targetAbility = CynoNix.Spelldust.V1.AbilityIdentifier.InvalidAbility;
                                if (p.RuntimeAbilityProperty != null && p.RuntimeAbilityProperty.Affects != null)
                                {
                                    foreach (CynoNix.Spelldust.V1.Affects aff in p.RuntimeAbilityProperty.Affects)
                                    {
                                        if (aff.TargetAbility != CynoNix.Spelldust.V1.AbilityIdentifier.InvalidAbility)
                                        {
                                            targetAbility = aff.TargetAbility;
                                            break;
                                        }
                                    }
                                }

                                Property.AggregationType aggregationType = Property.AggregationType.Add;
                                if (p.Magnitude == CynoNix.Spelldust.V1.Magnitude.Percentage)
                                {
                                    aggregationType =
                                        Property.AggregationType.Add | Property.AggregationType
                                            .Percentage;
                                }
                                else if (p.Magnitude == CynoNix.Spelldust.V1.Magnitude.Absolute)
                                {
                                    aggregationType = Property.AggregationType.Absolute;
                                }
                                
                                target.ApplyProperty(p, targetAbility, aggregationType, p.Ttl);
                            }
                        }

                        // Records the object that was actually affected, which is the parent when
                        // the substitution above took place.
                        executedOnTarget.Add(target);
                    }
                }
                else
                {
                    // With an interval, Targets is not used here; on each tick the timer applies
                    // properties to the objects in the area.
                    HandleInterval(interval);
                }

                // base.Execute runs after the properties are applied or the timer is started.
                base.Execute();

                // A single execution with Ttl 0 and ShouldRun true is aborted on the next frame.
                // That abort removes its untimed properties again and delays base.Abort by
                // delayAbortWithSeconds.
                if (ExecuteOnce && Ttl == 0 && ShouldRun)
                {
                    delay.WaitToNextFrame(Abort);
                }
            }
        }

        /// <summary>
        /// Does nothing unless running or active. It removes untimed, non-persistent properties
        /// from every recorded target and empties the record, then stops the base ability either
        /// now or after delayAbortWithSeconds.
        /// </summary>
        public override void Abort()
        {
            // abort/stop ability
            if (running || active)
            {

                // remove mods on abort
                if (executedOnTarget.Count > 0)
                {
                    foreach (Property mod in Properties)
                    {
                        if (mod.Ttl <= 0)
                        {
                            if (mod.RuntimeAbilityProperty == null ||
                                mod.RuntimeAbilityProperty.Type != CynoNix.Spelldust.V1.PropertyType.ApplyPersistentProperty)
                            {
                                foreach (BaseObject obj in executedOnTarget)
                                {
                                    obj.RemoveProperty(mod);
                                }
                            }
                        }
                    }
                }

                executedOnTarget.Clear();

                if (delayAbortWithSeconds > 0.0f)
                {
                    // With a delay, OnAbort fires and intervalStart is reset before base.Abort
                    // runs.
                    delay.Wait(delayAbortWithSeconds, base.Abort);
                }
                else
                {
                    base.Abort();
                }

                OnAbort?.Invoke(this);

                intervalStart = DateTime.MinValue;
            }
        }

        /// <summary>
        /// Starts a repeating timer through delay.Interval. Each tick applies the properties to
        /// every unit in inArea, or only to the parent for self-targeting abilities, and the IsDone
        /// check ends the timer.
        /// </summary>
        private void HandleInterval(int interval)
        {
            intervalStart = DateTime.UtcNow;

            delay.Interval(interval, () =>
            {
                List<BaseObject> obs = inArea;
                // The target flags are read from ability here. Self-targeting replaces the area
                // list with the parent alone.
                if (BaseObject.CheckEnum(ability.Target, (uint)CynoNix.Spelldust.V1.Targets.SelfTarget))
                {
                    obs = new List<BaseObject> { parent };
                }

                foreach (BaseObject baseObject in obs)
                {
                    // Non-units receive no effect but are still counted below.
                    if (baseObject.IsUnit())
                    {
                        Unit unit = (Unit)baseObject;
                        // The grouping is rebuilt on every tick for every unit, so Choose always
                        // sees the current Properties.
                        Dictionary<CynoNix.Spelldust.V1.PropertyIdentifier, List<Property>> properties =
                            new System.Collections.Generic.Dictionary<CynoNix.Spelldust.V1.PropertyIdentifier, List<Property>>();
                        foreach (Property property in Properties)
                        {
                            if (!properties.ContainsKey(property.Identifier))
                            {
                                properties[property.Identifier] = new List<Property>();
                            }

                            properties[property.Identifier].Add(property);
                        }

                        foreach (KeyValuePair<CynoNix.Spelldust.V1.PropertyIdentifier, List<Property>> entry in properties)
                        {
                            Property p = entry.Value[0];
                            for (int i = 1; i < entry.Value.Count; ++i)
                            {
                                p = p.Choose(entry.Value[i], unit);
                            }

                            // No null check on unit is needed, because only units reach this
                            // point.
                            if (p.IsStandalone)
                            {
                                switch (p.Identifier)
                                {
                                    case CynoNix.Spelldust.V1.PropertyIdentifier.GroundDamage:
                                        parent.MatchInstance.DoDamage(unit, p.CurrentNumber, (GameObject obj) =>
                                        {
                                            OnUnitKilled?.Invoke(unit);
                                        }, (BaseObject obj) =>
                                        {
                                            OnHit?.Invoke(obj);
                                        });
                                        break;
                                }
                            }
                            else
                            {
                                CynoNix.Spelldust.V1.AbilityIdentifier targetAbility = CynoNix.Spelldust.V1.AbilityIdentifier.InvalidAbility;
                                if (p.RuntimeAbilityProperty != null && p.RuntimeAbilityProperty.Affects != null)
                                {
                                    foreach (CynoNix.Spelldust.V1.Affects aff in p.RuntimeAbilityProperty.Affects)
                                    {
                                        if (aff.TargetAbility != CynoNix.Spelldust.V1.AbilityIdentifier.InvalidAbility)
                                        {
                                            targetAbility = aff.TargetAbility;
                                            break;
                                        }
                                    }
                                }
                                Property.AggregationType aggregationType = Property.AggregationType.Add;
                                if (p.Magnitude == CynoNix.Spelldust.V1.Magnitude.Percentage)
                                {
                                    aggregationType =
                                        Property.AggregationType.Add | Property.AggregationType
                                            .Percentage;
                                }
                                else if (p.Magnitude == CynoNix.Spelldust.V1.Magnitude.Absolute)
                                {
                                    aggregationType = Property.AggregationType.Absolute;
                                }
                                
                                unit.ApplyProperty(p, targetAbility, aggregationType, p.Ttl);
                            }
                        }

                        executedOnTarget.Add(unit);
                        OnIntervalExecute?.Invoke(baseObject);
                    }

                    // The counter grows once per object in the list on each tick. Two objects in
                    // the area add 2 per tick and reach the limit in half as many ticks, while a
                    // tick with an empty area adds nothing.
                    totalNumberOfExecutions++;
                }

                // Refreshed after every tick, so it holds the time of the last tick.
                intervalStart = DateTime.UtcNow;
            }, new Delay.IsDone((() =>
            {
                // The timer stops once the count exceeds the maximum; 0 means unlimited. The
                // Execute that started it counts one, so with a max of 3 and one unit it runs 3 ticks.
                return MaxNumberOfExecutions != 0 && totalNumberOfExecutions > MaxNumberOfExecutions;
            })));
        }

        /// <summary>
        /// Returns null when no abstraction factory was set before Setup.
        /// </summary>
        public GenericAbstraction GetGenericAbstraction()
        {
            return Abstraction;
        }
    }
}
