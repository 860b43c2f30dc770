/*
 * Casts one random card from the full spell deck whenever the summoner has nothing spawned and the
 * spawn delay has passed since the last minion spawned. The delay comes from the bot rules'
 * DelayBetweenAttacks, converted from seconds to milliseconds.
 */
using UnityEngine;

namespace Spelldust.Bot
{
    using Game;
    using CynoNix.Spelldust.V1;
    using Game.Match;
    using Interfaces;
    using Card = CynoNix.Spelldust.V1.Card;

    /// <summary>
    /// Tutorial bot, the bot will just cast one minion every X seconds.
    /// </summary>
    public class TutorialBot : BaseBot
    {
        /// <summary>
        /// Starting at long.MinValue keeps the sum with timeBetweenSpawns far below the current
        /// time, so the first check is not held back by the delay.
        /// </summary>
        private long lastTimeSpawned = long.MinValue;
        private long timeBetweenSpawns = 10 * 1000; // 10 seconds

        public TutorialBot(Opponent botOpponent, Instance instance) : base(botOpponent, instance)
        {
            // Delay between spawns is dictated by the bot rules.
            if (MySummoner.Internal.Bot != null)
            {
                timeBetweenSpawns = (long)(MySummoner.Internal.Bot.DelayBetweenAttacks * 1000);
            }
        }

        public override void CastSpellCheck()
        {
            if (!MySummoner.HasSpawnedObject() && ((lastTimeSpawned + timeBetweenSpawns) < TimeManager.LocalDateTimeInMilliseconds))
            {
                Card card = null;

                if (MySummoner.Deck.SpellDeck.Cards.Count > 0)
                {
                    // The card is picked from the whole spell deck rather than from the hand.
                    card = MySummoner.Deck.SpellDeck.Cards[Random.Range(0, MySummoner.Deck.SpellDeck.Cards.Count)];
                }

                if (card != null)
                {
                    CastSpell(card);
                }
            }
        }

        public override void TriggerAbilitiesCheck()
        {

        }

        protected override void MinionSpawned(Card card)
        {
            // Only a minion spawn restarts the delay. Support casts leave the timer unchanged.
            lastTimeSpawned = TimeManager.LocalDateTimeInMilliseconds;
        }

        protected override void SupportCasted(Card card)
        {
        }

        protected override void SupportFailed(Card card)
        {

        }
    }
}
