/*
 * Wraps one ability definition from the protobuf data for a game object (the parent) and runs its
 * lifecycle: targets, area tracking, timers, execution and abort. Setup builds the runtime
 * Property list from the definition, links TimeToLive properties that have Affects into the
 * properties they target, and subscribes to the parent's target changes. Synchronize later pushes
 * new definition values into the existing properties. Execute starts an optional time-to-live
 * timer whose expiry calls Abort, and Abort resets all run state and raises OnFinished. The
 * per-instance Delay only advances when Loop is called, while the static Delay advances through
 * the static Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.Collections;
using CynoNix.Spelldust.V1;
using CynoNix.V1;
using Serilog;
using Spelldust.Configuration;
using Spelldust.Interfaces;
using Spelldust.Utils;
using UnityEngine;
using UnityEngine.UI;
using Extensions = Spelldust.Utils.Extensions;
using AbilityTrigger = CynoNix.Spelldust.V1.Trigger;
using PropertyIdentifier = CynoNix.Spelldust.V1.PropertyIdentifier;
using Random = UnityEngine.Random;

namespace Spelldust.Game
{
    public class Ability
    {
        public interface AbilityAbstraction
        {
            void Init(Ability ability);
        }
        
        //
        // Event delegates
        //
        public delegate void OnAreaEnteredDelegate(BaseObject obj);

        public delegate void OnAreaLeftDelegate(BaseObject obj);

        public delegate void OnDelayExecuteDelegate(Ability ability);

        public delegate void OnDidDoDamageDelegate(Ability ability);

        public delegate void OnDoDamageDelegate(BaseObject target, float damage);

        public delegate void OnExecuteDelegate(Ability ability);

        public delegate void OnFinishedDelegate(Ability ability);

        public delegate void OnHitDelegate(BaseObject obj);

        public delegate void OnUnitKilledDelegate(BaseObject obj);

        public delegate void OnWillDoDamageDelegate(Ability ability);

        //
        // Fields
        //
        protected BaseObject parent;

        /// <summary>
        /// Protobuf definition assigned in Setup; MaxTargets, Trigger, Untrigger, Ttl and
        /// MaxNumberOfExecutions read it, so they fail before Setup runs.
        /// </summary>
        protected CynoNix.Spelldust.V1.Ability ability;

        protected List<Property> properties = new List<Property>();
        /// <summary>
        /// Each Unit added here gets HandleUnitKilled subscribed; RemoveTarget and ClearTargets
        /// unsubscribe it again.
        /// </summary>
        protected List<BaseObject> targets = new List<BaseObject>();
        /// <summary>
        /// Filled by subclasses as hits land; Abort empties it after OnFinished has been raised.
        /// </summary>
        public List<BaseObject> HitTargets { get; } = new List<BaseObject>();
        /// <summary>
        /// Objects currently inside the parent's collider range, kept by EvaluateArea and
        /// HandleUnitKilled.
        /// </summary>
        protected List<BaseObject> inArea = new List<BaseObject>();

        protected string hitSound = string.Empty;
        protected string gruntSound = string.Empty;

        protected int animationHash = Int32.MaxValue;
        protected bool turnAround = true;

        public OnHitDelegate OnHit;
        public OnWillDoDamageDelegate OnWillDoDamage;
        public OnDoDamageDelegate OnDoDamage;
        public OnDidDoDamageDelegate OnDidDoDamage;
        public OnUnitKilledDelegate OnUnitKilled;
        public OnAreaEnteredDelegate OnAreaEntered;
        public OnAreaLeftDelegate OnAreaLeft;

        /// <summary>
        /// Frame number at which UpdateInterval was last set; CanExecute measures the interval from
        /// here.
        /// </summary>
        public long elapsedTime;
        /// <summary>
        /// -1 blocks execution, 0 means no throttling, and any other value is converted to frames
        /// by TimeManager.TimeToFrames.
        /// </summary>
        private float updateInterval;

        /// <summary>
        /// Set by HandleUnitKilled while the ability is running; only Abort resets it.
        /// </summary>
        protected bool abortOnExecute;

        protected bool evaluateBeforeExecute;
        protected bool active;
        protected bool running;
        protected bool paused;
        protected bool isSynchronized;

        /// <summary>
        /// Millisecond timestamp from EvaluateDelay; 0 means no delay is pending.
        /// </summary>
        protected long delayStart;
        protected long delayInMs;

        /// <summary>
        /// Holds the TTL abort and delayed Execute callbacks; Loop advances it and Abort clears it.
        /// </summary>
        protected Delay delay = new Delay();
        protected int totalNumberOfExecutions;

        //
        // Properties
        //
        public BaseObject Parent
        {
            get { return parent; }
        }

        public List<Property> Properties
        {
            get { return properties; }
        }

        public CynoNix.Spelldust.V1.Ability Internal
        {
            get { return ability; }
        }

        public int MaxTargets
        {
            // A stored value of 0 counts as one target; -1 passes through and AddTarget treats it
            // as unlimited.
            get { return Internal.MaxTargets == 0 ? 1 : Internal.MaxTargets; }
        }

        public List<BaseObject> Targets
        {
            get { return targets; }
        }

        public virtual void AddTarget(BaseObject target)
        {
            // Extra targets are dropped silently: with MaxTargets 1 and one target held, a second
            // AddTarget changes nothing. Null entries are accepted but are not subscribed.
            if (MaxTargets != -1 && targets.Count >= MaxTargets)
            {
                return;
            }

            targets.Add(target);
            if (target != null && target.IsUnit())
            {
                ((Unit)target).OnUnitKilled += HandleUnitKilled;
            }
        }

        public void RemoveTarget(BaseObject target)
        {
            if (target != null && targets.Contains(target))
            {
                if (target.IsUnit())
                {
                    ((Unit)target).OnUnitKilled -= HandleUnitKilled;
                }

                targets.Remove(target);
            }
        }

        public void ClearTargets()
        {
            foreach (var target in targets)
            {
                if (target.IsUnit())
                {
                    ((Unit)target).OnUnitKilled -= HandleUnitKilled;
                }
            }

            targets.Clear();
        }

        public void SetTargets(List<BaseObject> newTargets)
        {
            // Clearing first unsubscribes the old targets, and AddTarget still caps the list, so
            // entries beyond MaxTargets in newTargets are ignored.
            ClearTargets();

            for (var i = 0; i < newTargets.Count; i++)
            {
                AddTarget(newTargets[i]);
            }
        }

        public uint Trigger
        {
            get { return Internal.Trigger; }
        }

        public uint Untrigger
        {
            get { return Internal.Untrigger; }
        }

        public bool AoE
        {
            get
            {
                // True whenever an AreaOfEffect property exists, whatever its value.
                return FindProperty(PropertyIdentifier.AreaOfEffect) != null;
            }
        }

        public List<BaseObject> BaseObjectsInArea
        {
            // Returns a copy so callers cannot change the tracked set.
            get { return new List<BaseObject>(inArea); }
        }

        public bool AffectsArea
        {
            get
            {
                // Needs the parent's card; true either for a ground range other than -1 whose card
                // cast target includes the AreaOfEffect flag, or for a non-null area-of-effect
                // shape.
                return this.parent.Card != null && ((HasGroundRange() && GetGroundRange() != -1 && BaseObject.CheckEnum(this.parent.Card.GetConfig().CastTarget, (uint)BaseObject.TargetEnum.AreaOfEffect)) || (HasAreaOfEffect() && this.GetAreaOfEffect().IsNull() == false));
            }
        }

        /// <summary>
        /// Shared by every Ability and advanced only by the static Update.
        /// </summary>
        protected static Delay _delay = new Delay();

        //
        // Events
        //
        public event OnExecuteDelegate OnExecute;

        public event OnDelayExecuteDelegate OnDelayExecute;

        public event OnFinishedDelegate OnFinished;

        public string HitSound
        {
            get { return hitSound; }
            set { hitSound = value; }
        }

        public string GruntSound
        {
            get { return gruntSound; }
            set { gruntSound = value; }
        }

        public int Ttl
        {
            get
            {
                var prop = FindProperty(PropertyIdentifier.TimeToLive);
                // Only a TimeToLive property without Affects extends the base TTL, because Setup
                // routes those with Affects into other properties. Example: base 3000 plus a
                // property of 500 gives 3500.
                if (prop != null && prop.RuntimeAbilityProperty.Affects.Count == 0)
                {
                    return ability.Ttl + (int)prop.CurrentNumber;
                }

                return ability.Ttl;
            }
        }

        protected float UpdateInterval
        {
            get { return updateInterval; }
            set
            {
                updateInterval = value;
                // Setting the interval restarts its countdown from the current frame.
                elapsedTime = TimeManager.CurrentFrameNumber;
            }
        }

        public bool EvaluateBeforeExecute
        {
            get { return evaluateBeforeExecute; }
        }

        public bool IsActive
        {
            get { return active; }
        }

        public bool IsRunning
        {
            get { return running; }
        }

        public bool IsPaused
        {
            get { return paused; }
        }

        public bool TurnAround
        {
            get { return turnAround; }
            set { turnAround = value; }
        }

        public long DelayStart
        {
            get { return delayStart; }
        }

        public long DelayInMs
        {
            get { return delayInMs; }
        }

        public int MaxNumberOfExecutions
        {
            get { return Internal.MaxNumberOfExecutions; }
        }

        public int TotalNumberOfExecutions
        {
            get { return totalNumberOfExecutions; }
        }

        //
        // Static Methods
        //
        public static void Update()
        {
            _delay.Update();
        }

        public virtual void Loop()
        {
            delay.Update();
        }

        protected virtual bool ShouldRunInBackround(bool defaultValue = false)
        {
            var property = FindProperty(PropertyIdentifier.RunInBackground);
            // Falls back to the caller's default when no RunInBackground property exists.
            return property != null ? property.CurrentBool : defaultValue;
        }

        public virtual void OnSpawn(List<BaseObject> objects)
        {
            // Trigger is a bit mask, so OnSpawn may be set alongside other triggers.
            if (BaseObject.CheckEnum(Internal.Trigger, (uint)AbilityTrigger.OnSpawn))
            {
                Execute();
            }
        }

        public virtual bool CanExecute()
        {
            // Example: interval -1 always gives false; interval 0 gives true unless paused or the
            // count is used up. Otherwise enough frames must have passed since elapsedTime.
            // MaxNumberOfExecutions 0 means unlimited; with 3, the call turns false after three
            // Execute calls.
            return updateInterval != -1 && (updateInterval == 0
                                            || TimeManager.CurrentFrameNumber - elapsedTime >=
                                            TimeManager.TimeToFrames(updateInterval))
                                        && !paused && (MaxNumberOfExecutions == 0
                                                       || totalNumberOfExecutions <
                                                       MaxNumberOfExecutions);
        }

        public virtual void Cleanup()
        {
            // Abort, and with it OnFinished, runs only when the ability is running or active.
            if (IsRunning || IsActive)
            {
                Abort();
            }
        }

        public virtual void Setup(BaseObject parent, CynoNix.Spelldust.V1.Ability ability, int level)
        {
            this.parent = parent;
            this.ability = ability;

            // TimeToLive properties that carry Affects are collected here and applied to their
            // target properties once all properties exist.
            var recurringProps = new List<Property>();
            foreach (var abilityProperty in this.ability.Properties)
            {
                properties.Add(new Property(abilityProperty, level));
                if (abilityProperty.Value.Identifier == PropertyIdentifier.TimeToLive &&
                    abilityProperty.Affects.Count > 0)
                {
                    // The Property just created for this definition entry.
                    recurringProps.Add(properties[properties.Count - 1]);
                }
            }

            foreach (var recurringProp in recurringProps)
            {
                foreach (var affects in recurringProp.RuntimeAbilityProperty.Affects)
                {
                    // Only affects entries without their own value apply here. The target property
                    // aggregates the TTL property: Percentage gives Add plus Percentage, Absolute
                    // gives Absolute, and any other magnitude gives Add.
                    var prop = FindProperty(affects.TargetProperty);
                    if (prop != null && affects.Value == null)
                    {
                        var type = Property.AggregationType.Add;
                        if (recurringProp.Magnitude == Magnitude.Percentage)
                        {
                            type = Property.AggregationType.Add | Property.AggregationType.Percentage;
                        }
                        else if (recurringProp.Magnitude == Magnitude.Absolute)
                            type = Property.AggregationType.Absolute;

                        prop.Add(recurringProp, type);
                    }
                }
            }

            // This handler is attached on every Setup call and never detached,
            // so calling Setup twice makes target changes apply twice.
            parent.OnTargetsChanged += (replace, newTargets) =>
            {
                if (replace)
                {
                    ClearTargets();
                }

                foreach (BaseObject target in newTargets)
                {
                    AddTarget(target);
                }
            };
        }

        /// <summary>
        /// Returns true if any matched property reported a change; isSynchronized is set even when
        /// some properties were not found.
        /// </summary>
        public bool Synchronize(CynoNix.Spelldust.V1.Ability ability)
        {
            var changed = false;
            foreach (var abilityProperty in ability.Properties)
            {
                bool found = false;
                foreach (var property in properties)
                {
                    if (property.Identifier == abilityProperty.Value.Identifier)
                    {
                        // Properties sharing an identifier are told apart by their If condition,
                        // and only the first match is synchronized.
                        if (property.AbilityProperty?.If == abilityProperty.If)
                        {
                            if (property.Synchronize(abilityProperty))
                                changed = true;
                            found = true;
                            break;
                        }
                    }
                }

                if (!found)
                    Log.Warning("Failed to find ability property to sync: {@Property}. If-statement: {@If}", abilityProperty.Value.Identifier, abilityProperty.If);
            }

            isSynchronized = true;
            return changed;
        }

        protected virtual void DidEnterArea(BaseObject obj)
        {
            // The object is recorded before handlers run, so OnAreaEntered handlers already see it
            // in BaseObjectsInArea.
            inArea.Add(obj);
            OnAreaEntered?.Invoke(obj);
        }

        protected virtual void DidLeaveArea(BaseObject obj)
        {
            inArea.Remove(obj);
            OnAreaLeft?.Invoke(obj);
        }

        public virtual List<BaseObject> Evaluate(List<BaseObject> objects)
        {
            return null;
        }

        /// <summary>
        /// Events fire only on a change of state, so each entry or exit is reported once. Objects
        /// missing a collider, or absent from the passed list, keep their current state.
        /// </summary>
        public virtual void EvaluateArea(List<BaseObject> objects)
        {
            foreach (var target in objects)
            {
                if (BaseObject.MatchTarget(target, parent, this))
                {
                    bool isInArea = inArea.Contains(target);
                    if (parent.Collider != null && target.Collider != null)
                    {
                        if (!isInArea && parent.Collider.InRange(target.Collider))
                        {
                            DidEnterArea(target);
                        }
                        else if (isInArea && !parent.Collider.InRange(target.Collider))
                        {
                            DidLeaveArea(target);
                        }
                    }
                }
            }
        }

        public virtual void Execute()
        {
            // A positive TTL schedules Abort on the per-instance delay, so the run ends by itself.
            var ttl = Ttl;
            if (ttl > 0)
            {
                delay.Wait(ttl, Abort);
            }

            OnExecute?.Invoke(this);
            Log.Debug("{Object} {Ability} executes on {Targets}", parent, Internal.Identifier, Targets);

            // Counted after OnExecute, so handlers still see the previous total.
            totalNumberOfExecutions++;
        }

        public virtual void Abort()
        {
            // Clearing first stops a pending TTL abort or delayed Execute from firing after the
            // reset.
            delay.Clear();

            // When the parent's AddUnitState includes Dead, the targets are passed to Evaluate
            // instead of being cleared.
            var prop = parent.FindProperty(PropertyIdentifier.AddUnitState);
            if (prop != null && BaseObject.CheckEnum(prop.CurrentEnum, (uint)UnitStateFlags.Dead))
            {
                Evaluate(Targets);
            }
            else
            {
                ClearTargets();
            }

            abortOnExecute = false;
            running = false;
            active = false;
            isSynchronized = false;
            // Going through the setter also resets elapsedTime to the current frame.
            UpdateInterval = 0;
            delayStart = 0;
            // Raised before HitTargets is cleared, so OnFinished handlers can still read the hits.
            OnFinished?.Invoke(this);
            HitTargets.Clear();
        }

        public virtual void Pause()
        {
            paused = true;
        }

        public virtual void Resume()
        {
            paused = false;
        }

        /// <summary>
        /// Drops the dead unit from targets and the area set. A running ability is only flagged
        /// with abortOnExecute, not stopped.
        /// </summary>
        protected virtual void HandleUnitKilled(Unit unit)
        {
            RemoveTarget(unit);
            if (inArea.Contains(unit))
            {
                DidLeaveArea(unit);
            }

            if (IsRunning)
            {
                abortOnExecute = true;
            }
        }

        protected void LookAtTarget()
        {
            if (TurnAround == false)
            {
                return;
            }
            // Only the first target counts; matching its height to the parent's keeps the turn
            // horizontal.
            if (Targets.Count > 0 && Targets[0].IsAlive)
            {
                var targetDir = Targets[0].transform.position;
                targetDir.y = parent.transform.position.y;
                parent.transform.LookAt(targetDir, TimeManager.TargetFrameTime * 1f);
            }
        }

        /// <summary>
        /// Two-phase timer. With a Delay of 500 and no pending start, a call at t=1000 records the
        /// start and returns 500. A call at 1200 returns 0 and keeps waiting. A call at 1500 resets
        /// delayStart and returns 0.
        /// </summary>
        protected long EvaluateDelay()
        {
            var delayProp = FindProperty(PropertyIdentifier.Delay);
            if (delayProp != null)
            {
                if (delayStart > 0)
                {
                    if (TimeManager.LocalDateTimeInMilliseconds - delayStart >= delayProp.CurrentNumber)
                    {
                        delayStart = 0;
                        return 0;
                    }
                }
                else
                {
                    delayStart = TimeManager.LocalDateTimeInMilliseconds;
                    delayInMs = (long)delayProp.CurrentNumber;
                    return (long)delayProp.CurrentNumber;
                }
            }

            // Also reached while still waiting, so a 0 result alone does not mean the delay is
            // over.
            return 0;
        }

        protected void DelayedExecution(long delay)
        {
            // Execute runs later through the per-instance delay, but OnDelayExecute is raised
            // right away.
            this.delay.Wait(delay, Execute);
            OnDelayExecute?.Invoke(this);
        }

        /// <summary>
        /// With one match that property is returned. With several, for each target in turn the
        /// candidates are folded with Choose. The first target whose result differs from the first
        /// candidate picks the property. If no target changes the result, or there are no targets,
        /// the first candidate is returned.
        /// </summary>
        public Property FindProperty(CynoNix.Spelldust.V1.PropertyIdentifier id)
        {
            var foundProps = new List<Property>();

            foreach (var property in properties)
            {
                if (property.Identifier == id)
                {
                    foundProps.Add(property);
                }
            }

            Property foundProp = null;

            if (foundProps.Count > 0)
            {
                foundProp = foundProps[0];
                if (foundProps.Count > 1)
                {
                    foreach (var target in targets)
                    {
                        var currentProp = foundProp;
                        for (int i = 1; i < foundProps.Count; i++)
                        {
                            currentProp = currentProp.Choose(foundProps[i], target);
                        }

                        if (currentProp != foundProp)
                        {
                            foundProp = currentProp;
                            break;
                        }
                    }
                }
            }

            return foundProp;
        }

        public bool HasGroundRange()
        {
            return FindProperty(PropertyIdentifier.GroundRange) != null;
        }

        public float GetGroundRange()
        {
            var prop = FindProperty(PropertyIdentifier.GroundRange);

            // Returns 0 when the property is missing, so HasGroundRange is needed to tell the two
            // apart.
            return prop != null ? prop.CurrentNumber : 0;
        }

        public bool HasAreaOfEffect()
        {
            return FindProperty(PropertyIdentifier.AreaOfEffect) != null;
        }
        
        public Shape GetAreaOfEffect()
        {
            var prop = FindProperty(PropertyIdentifier.AreaOfEffect);

            return prop != null ? prop.CurrentValue.Shape : null;
        }

        /// <summary>
        /// The area shape's magnitude takes priority over the ground range; null means neither
        /// exists.
        /// </summary>
        public float? GetAreaOfEffectGroundRange()
        {
            var aoe = GetAreaOfEffect();
            if (aoe != null)
            {
                return aoe.GetMagnitude();
            }

            if (HasGroundRange())
            {
                return GetGroundRange();
            }

            return null;
        }

        //
        // Card Trigger Methods
        //
        public bool HasOnClickTrigger()
        {
            // True only when the OnClick bit is set in the trigger mask.
            return (ability.Trigger & (uint)AbilityTrigger.OnClick) == (uint)AbilityTrigger.OnClick;
        }

        public bool HasOnClickUntrigger()
        {
            return (ability.Untrigger & (uint)AbilityTrigger.OnClick) == (uint)AbilityTrigger.OnClick;
        }

        private static bool isRegistered = false;
        
        /// <summary>
        /// Runs the static constructor of every direct or indirect Ability subclass in the given
        /// assembly, once per process. The flag is set only after the loop, so a throwing
        /// constructor leaves it unset and a later call tries again.
        /// </summary>
        public static void RegisterAll(System.Reflection.Assembly executingAssembly)
        {
            if (isRegistered)
                return;
            var type = typeof(Ability);
            var types = executingAssembly.GetTypes().Where(t => t.IsSubclassOf(type)).ToArray();
            
            foreach (var t in types)
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
            }

            isRegistered = true;
        }
    }
}
