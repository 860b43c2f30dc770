using System;
using System.Collections.Generic;
using System.Linq;
using CynoNix.Spelldust.V1;
using Shape = CynoNix.V1.Shape;
using Spelldust.Configuration;
using Spelldust.Interfaces;
using Spelldust.Utils;
using UnityEngine;

namespace Spelldust.Game.Match
{
    /// <summary>
    /// One match: its objects, simulator, clock and frame loop. Once started, each engine Update
    /// runs as many simulation frames (TimeManager.TargetFrameRate a second) as the elapsed time
    /// holds. The match ends when the clock times out (no winner) or a summoner dies (the other
    /// one wins).
    /// </summary>
    public class Instance : MonoBehaviour
    {
        public class Counter
        {
            public long Value { get; private set; }

            public void Add(long n)
            {
                Value += n;
            }
        }

        public class Stats
        {
            public Counter LateSpawnCounter = new Counter();
        }

        public delegate void OnMatchStartDelegate(Instance instance);
        public delegate void OnMatchEndDelegate(Instance instance);

        public event OnMatchStartDelegate OnMatchStart;
        public event OnMatchEndDelegate OnMatchEnd;

        /// <summary>
        /// Seconds a simulator step covers.
        /// </summary>
        public static float RVOFrameTime => TimeManager.TargetFrameTime;

        public RVO.Simulator Simulator { get; } = new RVO.Simulator();
        public Dictionary<System.Guid, Unit> AllUnits { get; } = new Dictionary<System.Guid, Unit>();
        public Dictionary<System.Guid, BaseObject> AllObjects { get; } = new Dictionary<System.Guid, BaseObject>();
        public Clock MatchClock { get; private set; }
        public SyncDebugLogger SyncDebugLogger { get; set; }
        /// <summary>
        /// Runs what other threads (the network endpoints) hand to the match, once a frame.
        /// </summary>
        public Dispatcher Dispatcher { get; } = new Dispatcher();
        public Stats PerfStats { get; } = new Stats();
        public bool IsMatchStarted { get; private set; }
        public bool IsMatchOver { get; private set; }
        /// <summary>
        /// The surviving summoner; null after a time-out.
        /// </summary>
        public Summoner Winner { get; private set; }

        private readonly List<(long frame, System.Guid summoner, Action action)> frameActions = new List<(long frame, System.Guid summoner, Action action)>();
        private float unsimulatedTime;

        private void Awake()
        {
            Simulator.setTimeStep(RVOFrameTime);
            MatchClock = gameObject.AddComponent<Clock>();
            MatchClock.enabled = false;
            MatchClock.OnTimeOut += () => EndMatch(null);
        }

        public void StartMatch()
        {
            IsMatchStarted = true;
            MatchClock.enabled = true;
            OnMatchStart?.Invoke(this);
        }

        public void EndMatch(Summoner winner)
        {
            if (IsMatchOver)
            {
                return;
            }

            IsMatchStarted = false;
            IsMatchOver = true;
            Winner = winner;
            MatchClock.enabled = false;
            OnMatchEnd?.Invoke(this);
        }

        private void Update()
        {
            bool started = IsMatchStarted;
            Dispatcher.Run();
            if (!IsMatchStarted)
            {
                return;
            }

            // Frames count from the match's start: the time of the Update it starts in came before.
            if (started)
            {
                unsimulatedTime += Time.deltaTime;
            }
            // A small tolerance keeps float sums of frame times from losing a frame.
            while (IsMatchStarted && unsimulatedTime >= TimeManager.TargetFrameTime * 0.999f)
            {
                unsimulatedTime -= TimeManager.TargetFrameTime;
                StepFrame();
            }
        }

        /// <summary>
        /// One simulation frame: the frame number, the actions due on it, the timers, every
        /// object's abilities, then the simulator, which moves the units.
        /// </summary>
        public void StepFrame()
        {
            TimeManager.CurrentFrameNumber++;
            int index;
            while ((index = frameActions.FindIndex(a => a.frame <= TimeManager.CurrentFrameNumber)) >= 0)
            {
                var action = frameActions[index].action;
                frameActions.RemoveAt(index);
                action();
            }

            Ability.Update();
            BaseObject.Delay.Update();
            var objects = AllObjects.Values.ToList();
            foreach (var obj in objects)
            {
                if (obj != null)
                {
                    obj.UpdateAbilities(objects);
                }
            }

            Simulator.doStep();
        }

        /// <summary>
        /// Runs the action in the first frame whose number reaches frame. Due actions run in the
        /// order of their frames, those of one frame ordered by the summoner's guid, so every
        /// program runs them alike; the rest in the order added.
        /// </summary>
        public void RunAtFrame(Action action, long frame, System.Guid summoner)
        {
            frameActions.Insert(frameActions.FindLastIndex(a => a.frame < frame || a.frame == frame && a.summoner.CompareTo(summoner) <= 0) + 1, (frame, summoner, action));
        }

        public void Register(BaseObject obj)
        {
            AllObjects[obj.Guid] = obj;
            if (obj is Unit unit)
            {
                AllUnits[obj.Guid] = unit;
            }

            if (obj is Summoner summoner)
            {
                summoner.OnUnitKilled += killed => EndMatch(AllUnits.Values.OfType<Summoner>().FirstOrDefault(s => s != killed));
            }
            else if (obj.MySummoner != null && obj.Card != null)
            {
                if (obj.IsMinion)
                {
                    obj.MySummoner.Statistics.SpawnedMinion++;
                }
                else
                {
                    obj.MySummoner.Statistics.SpawnedEffects++;
                }
            }

            Serilog.Log.Debug("{Summoner} spawned {Object} (group index {Index}) at {Position}", obj.MySummoner, obj, (obj as Unit)?.GroupIndex, obj.transform.position);
            SyncDebugLogger?.LogSpawned(obj);
        }

        public void Unregister(BaseObject obj)
        {
            if (AllObjects.TryGetValue(obj.Guid, out var registered) && ReferenceEquals(registered, obj))
            {
                AllObjects.Remove(obj.Guid);
                AllUnits.Remove(obj.Guid);
                SyncDebugLogger?.LogDestroyed(obj);
            }
        }

        /// <summary>
        /// A summoner's cast through Spawn: the card with its guids, the position or the target
        /// (the other one empty), and the spawn frame.
        /// </summary>
        public event Action<Summoner, CynoNix.Spelldust.V1.Card, Vector3, System.Guid, long> OnCast;
        public event Action<Unit> OnClick;

        /// <summary>
        /// Casts a card at a position, for the frame a spawn delay (TimeManager.SpawnDelay) ahead.
        /// </summary>
        public void Spawn(Summoner summoner, CynoNix.Spelldust.V1.Card card, Vector3 pos)
        {
            card = Cast(summoner, card);
            if (card != null)
            {
                summoner.Spawn(card, pos, summoner.SpawnPoint.transform.rotation, SpawnFrame);
                OnCast?.Invoke(summoner, card, pos, System.Guid.Empty, SpawnFrame);
            }
        }

        /// <summary>
        /// Casts a card on a unit, for the frame a spawn delay ahead.
        /// </summary>
        public void Spawn(Summoner summoner, CynoNix.Spelldust.V1.Card card, System.Guid target)
        {
            card = Cast(summoner, card);
            if (card != null)
            {
                summoner.Spawn(card, target, SpawnFrame);
                OnCast?.Invoke(summoner, card, Vector3.zero, target, SpawnFrame);
            }
        }

        private long SpawnFrame => TimeManager.CurrentFrameNumber + TimeManager.TimeToFrames(TimeManager.SpawnDelay);

        /// <summary>
        /// Pays the card's cost from the summoner's mana and draws a new card in its place. Returns
        /// a copy with a guid per group member, or null when the summoner cannot cast or pay.
        /// </summary>
        private CynoNix.Spelldust.V1.Card Cast(Summoner summoner, CynoNix.Spelldust.V1.Card card)
        {
            if (!summoner.CanCast || !summoner.Mana.Cast(card.GetConfig().Cost))
            {
                return null;
            }

            summoner.Deck.DrawNewCard(card);
            card = card.Clone();
            card.InitGuid();
            return card;
        }

        /// <summary>
        /// A click on a unit stops its running abilities that a click untriggers and executes
        /// those that a click triggers.
        /// </summary>
        public void Click(Unit unit)
        {
            SyncDebugLogger?.LogClicked(unit);
            OnClick?.Invoke(unit);
            foreach (var ability in unit.AllAbilities.ToList())
            {
                if (ability.HasOnClickUntrigger() && (ability.IsRunning || ability.IsActive))
                {
                    ability.Abort();
                }
                else if (ability.HasOnClickTrigger())
                {
                    ability.Execute();
                }
            }
        }

        public Unit FindUnit(System.Guid guid)
        {
            AllUnits.TryGetValue(guid, out var unit);
            return unit;
        }

        /// <summary>
        /// Deals damage to a living object with Health, less its Armor percentage. onHit gets the
        /// target; onKilled gets its object when the damage kills it, just before it dies.
        /// </summary>
        public void DoDamage(BaseObject target, float damage, Action<GameObject> onKilled = null, Action<BaseObject> onHit = null)
        {
            var health = target != null ? target.Health : null;
            if (health == null || health.IsDead())
            {
                return;
            }

            damage *= 1 - (target.FindProperty(PropertyIdentifier.Armor, true)?.CurrentNumber ?? 0) / 100;
            SyncDebugLogger?.LogDamage(target, damage);
            bool killed = health.Damage(damage);
            Serilog.Log.Debug("{Target} takes {Damage:0.#} damage, {Health:0.#} left", target, damage, health.CurHealth);
            onHit?.Invoke(target);
            if (killed)
            {
                onKilled?.Invoke(target.gameObject);
                health.Kill(true);
            }
        }

        /// <summary>
        /// The living objects whose position lies in the shape placed at the position; with
        /// colliders, an object whose collider reaches into it counts too.
        /// </summary>
        public List<BaseObject> GetAllInRange(Vector3 position, Shape shape, bool colliders = false)
        {
            return AllObjects.Values.Where(o => o.IsAlive && UnifiedCollider.Contains(shape, position, o.transform.position, colliders ? o.Collider?.Radius ?? 0 : 0)).ToList();
        }
    }
}
