/*
 * Shared casting logic for computer-controlled opponents. Subclasses decide what to play in
 * CastSpellCheck and TriggerAbilitiesCheck, then call CastSpell, which checks that the summoner
 * may cast and sends minion cards to CastMinion and every other card type to CastSupport. Both
 * paths spawn through the match instance and report back through the abstract MinionSpawned,
 * SupportCasted or SupportFailed hooks. A casting flag is raised when a cast is issued and lowered
 * by the summoner's OnSpawnedObject event, so IsCasting reports true from an issued cast until the
 * summoner next spawns an object.
 */
using System.Collections.Generic;
using System.Linq;
using Spelldust.Game;
using Spelldust.Utils;
using CynoNix.Spelldust.V1;
using Spelldust.Configuration;
using UnityEngine;
using Card = CynoNix.Spelldust.V1.Card;
using CardConfiguration = CynoNix.Spelldust.V1.Configuration.CardConfiguration;
using Match = Spelldust.Game.Match;
using Summoner = Spelldust.Game.Summoner;

namespace Spelldust.Bot {
    public abstract class BaseBot : Bot {
        protected Match.Instance matchInstance;
        protected Opponent opponent;
        protected bool casting = false;
        protected Summoner mySummoner = null;
        public Match.Instance MatchInstance { get { return matchInstance; } }
        public Summoner MySummoner { get { return mySummoner; } }

        static bool raycasted = false;
        static float yOffset;

        public BaseBot(Opponent opponent, Match.Instance instance) {
            this.opponent = opponent;
            this.matchInstance = instance;
            mySummoner = opponent.gameObject.GetComponent<Summoner>();
            // This subscription is the only place the casting flag is cleared, so a bot whose
            // summoner never raises OnSpawnedObject stays in the casting state.
            mySummoner.OnSpawnedObject += OnDoneCasting;

        }

        public abstract void CastSpellCheck();
        public abstract void TriggerAbilitiesCheck();
        protected abstract void MinionSpawned(Card card);
        protected abstract void SupportCasted(Card card);
        protected abstract void SupportFailed(Card card);

        protected void CastSpell(Card card)
        {
            CardConfiguration config = Factory.GetCardConfiguration(card.Identifier);
            // The card configuration is looked up before this check because the debug log below
            // reads its cost.
            if (!mySummoner.CanCast) return;
            Serilog.Log.Debug("{Summoner} casts {Card} ({Cost} mana of {Mana:0.0})", mySummoner, card.Identifier, config.Cost, mySummoner.Mana.CurMana);
            if (config.Type == CardType.MinionCardType)
            {
                CastMinion(card);
            }
            else
            {
                CastSupport(card);
            }
        }

        protected void CastMinion(Card card) {
            // The spawn distance scales with the summoner's bot aggressiveness when an internal
            // bot is present, and falls back to 0 otherwise, which gives the shortest range.
            Vector3 finalSpawn = GetAppropriateSpawnPos(MySummoner.SpawnPoint.transform, (MySummoner.Internal?.Bot != null) ? MySummoner.Internal.Bot.Aggresiveness : 0.0f);
            // The flag is raised before Spawn and is lowered only by OnDoneCasting.
            OnStartCasting();
            matchInstance.Spawn(mySummoner, card, finalSpawn);
            MinionSpawned(card);
        }

        protected void CastSupport(Card card)
        {
            Unit target = null;
            CardConfiguration config = Factory.GetCardConfiguration(card.Identifier);
            List<Unit> candidates = new List<Unit>();
            // The loop runs over a list copy of the unit values, and it collects every unit that
            // matches the card's CastTarget flags for this summoner.
            foreach (Unit u in matchInstance.AllUnits.Values.ToList()) {
                if (BaseObject.MatchTarget(u, mySummoner, config.CastTarget))
                {
                    candidates.Add(u);
                }
            }
            // When no unit qualifies, the card is reported through SupportFailed, the casting flag
            // is left unchanged, and nothing is spawned.
            if (candidates.Count == 0)
            {
                SupportFailed(card);
                return;
            }
            else
            {
                // The integer overload of Random.Range excludes its upper bound, so this picks any
                // index from 0 to Count-1 with equal chance.
                int index = Random.Range(0, candidates.Count);
                target = candidates[index];
                bool success = false;
                if (target != null)
                {
                    // A card without the GroundTarget flag is cast on the chosen unit by its Guid,
                    // and a ground-targeted card is cast at that unit's current position.
                    if(!BaseObject.CheckEnum(config.CastTarget, (uint)Targets.GroundTarget))
                    {
                        matchInstance.Spawn(mySummoner, card, target.Guid);
                        success = true;
                    }
                    else
                    {
                        matchInstance.Spawn(mySummoner, card, target.transform.position);
                        success = true;
                    }
                }
                // This is false only when the randomly chosen candidate is null; in that case
                // neither the casting flag nor SupportCasted is touched.
                if (success)
                {
                    OnStartCasting();
                    SupportCasted(card);
                }
            }
        }

        public bool IsCasting() {
            return casting;
        }

        private void OnStartCasting() {
            casting = true;
        }

        private void OnDoneCasting(BaseObject bo) {
            casting = false;
        }

        public Vector3 GetAppropriateSpawnPos(Transform spawn, float aggresiveness) {
            Vector3 pos = spawn.position;
            pos = pos.SetY(pos.y + yOffset);
            // The distance from the spawn point is 4.5 times the aggressiveness plus a random 1.0
            // to 4.5. For example, aggressiveness 0 gives 1.0 to 4.5, and aggressiveness 1 gives
            // 5.5 to 9.0.
            float rn = 4.5f * aggresiveness + Random.Range(1.0f, 4.5f);
            Vector3 spawnRX = spawn.right;
            spawnRX = spawnRX * rn;
            // The offset starts along the spawn transform's right vector and is then turned about
            // the vertical axis by a random angle of up to 45 degrees either way.
            float angl = Random.Range(-45.0f, 45.0f);
            spawnRX = Quaternion.Euler(0, angl, 0) * spawnRX;
            pos = pos + spawnRX;
            // Only the first hostile unit, in the order of AllUnits, whose absolute z is at least
            // the candidate's absolute z moves the spawn; any later units are ignored because of
            // the break.
            foreach (Unit u in matchInstance.AllUnits.Values.ToList()) {
                if (u != null && MySummoner != null && u.IsHostile(MySummoner) && Mathf.Abs(u.transform.position.z) - Mathf.Abs(pos.z) >= 0.0f)
                {
                    pos.z = u.transform.position.z * 1.05f; //* 1.05 to position the minion beyond the unit
                    break;
                }
            }
            return pos;
        }
    }
}
