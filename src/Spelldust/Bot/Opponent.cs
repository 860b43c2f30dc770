/*
 * Drives a BaseBot from a Unity component using repeating Delay callbacks. Init creates a
 * ClassicBot if SetBot has not supplied a bot, builds a random deck when the summoner has none,
 * and calls PrepareBot either now or at match start. PrepareBot schedules CastSpellRoutine and
 * TriggerSpellRoutine after 3 seconds, and each routine reschedules itself while the match is
 * started. OnDisable aborts both pending callbacks, and OnEnable schedules them again once Init
 * has run. The runningCoroutines flag prevents a second pair from being scheduled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Spelldust.Bot
{
    using Game;
    using CynoNix.Spelldust.V1;
    using Game.Match;
    using Configuration;
    using Utils;
    using CardConfiguration = CynoNix.Spelldust.V1.Configuration.CardConfiguration;
    using Card = CynoNix.Spelldust.V1.Card;
    using Summoner = Spelldust.Game.Summoner;

    public class Opponent : MonoBehaviour
    {
        private const int NumberOfCards = 5;
        /// <summary>
        /// The base cast interval. It is replaced by DelayBetweenAttacks from the summoner's bot
        /// rules when those rules exist.
        /// </summary>
        private float castSpellTime = 0.2f;
        /// <summary>
        /// The fixed interval between TriggerSpellRoutine runs.
        /// </summary>
        private float triggerSpellTime = 1f;
        private float triggerAbilitiesTime = 0.7f;

        /// <summary>
        /// True if the bot is setup already.
        /// This will happen in Init.
        /// </summary>
        private bool initialized = false;

        /// <summary>
        /// Set while both routines are scheduled. It is cleared by StopCoroutines or when a routine
        /// finds the match no longer started, which lets PrepareBot schedule them again.
        /// </summary>
        private bool runningCoroutines = false;

        /// <summary>
        /// Reference to our bot
        /// </summary>
        private BaseBot bot;

        private Delay.Data castSpell;
        private Delay.Data triggerSpells;

        /// <summary>
        /// Helper method to get our summoner.
        /// </summary>
        public Summoner MySummoner
        {
            get
            {
                return bot.MySummoner;
            }
        }

        private void Awake()
        {
           
        }

        /// <summary>
        /// SetBot must be called before Init for a bot other than ClassicBot to be used. A
        /// generated deck also becomes the whole hand, because the hand is a new list holding every
        /// deck card.
        /// </summary>
        public void Init(Instance instance)
        {
            initialized = true;

            // In case we dont have bot chosen, we'll choose default bot.
            if (bot == null)
            {
                bot = new ClassicBot(this, instance);

                if (MySummoner?.Internal?.Bot != null)
                {
                    castSpellTime = MySummoner.Internal.Bot.DelayBetweenAttacks;
                }
            }

            // In case we don't have a deck, create one
            if (MySummoner.Deck.SpellDeck == null || MySummoner.Deck.SpellDeck.Cards.Count == 0)
            {
                MySummoner.Deck.SpellDeck = CreateDeck();
                MySummoner.Deck.Hand = new List<Card>(MySummoner.Deck.SpellDeck.Cards);
            }

            // If the match is already running, just run the PrepareBot function.
            if (!instance.IsMatchStarted)
            {
                // PrepareBot removes this handler itself after running, so it fires once.
                instance.OnMatchStart += PrepareBot;
            }
            else
            {
                PrepareBot(instance);
            }
        }

        /// <summary>
        /// Removes the match-start handler in case the match never began while this object existed.
        /// </summary>
        private void OnDestroy()
        {
            if (bot.MatchInstance != null)
            {
                bot.MatchInstance.OnMatchStart -= PrepareBot;
            }
        }

        /// <summary>
        /// Does nothing before Init has run. After that, re-enabling restarts both routines if they
        /// are not already scheduled.
        /// </summary>
        private void OnEnable()
        {
            if (initialized)
            {
                PrepareBot(bot.MatchInstance);
            }
        }

        private void OnDisable()
        {
            StopCoroutines();
        }

        /// <summary>
        /// Prepare the bot coroutines.
        /// This function will only actually run once
        /// </summary>
        /// <param name="instance"></param>
        private void PrepareBot(Instance instance)
        {
            // Both routines start together after a 3 second wait.
            if (!runningCoroutines)
            {
                castSpell = BaseObject.Delay.Wait(3f, CastSpellRoutine);
                triggerSpells = BaseObject.Delay.Wait(3f, TriggerSpellRoutine);
                runningCoroutines = true;
            }
            instance.OnMatchStart -= PrepareBot;
        }

        private void StopCoroutines()
        {
            runningCoroutines = false;

            if (castSpell != null)
            {
                // Setting abort on the pending Delay data stops the callback from running, which
                // ends the self-rescheduling chain.
                castSpell.abort = true;
            }
            if (triggerSpells != null)
            {
                triggerSpells.abort = true;
            }
        }

        /// <summary>
        /// Setting a bot based on a type.
        /// </summary>
        /// <param name="botType">Determines what bot you want to use</param>
        /// <param name="instance">The match instance</param>
        public void SetBot(Type botType, Instance instance)
        {
            // Tutorial creates a TutorialBot. Classic and any other value create a ClassicBot.
            switch (botType)
            {
                case Type.Classic:
                    bot = new ClassicBot(this, instance);
                    break;

                case Type.Tutorial:
                    bot = new TutorialBot(this, instance);
                    break;

                default:
                    bot = new ClassicBot(this, instance);
                    break;
            }
        }

        /// <summary>
        /// Draws random configurations without replacement until the deck is full or the pool runs
        /// out. A draw that cannot be allocated, or whose state exists but is not enabled, is still
        /// removed from the pool, so the deck can end up smaller than the maximum. Every card is
        /// created at level 1.
        /// </summary>
        protected CynoNix.Spelldust.V1.Deck CreateDeck()
        {
            CynoNix.Spelldust.V1.Deck deck = new CynoNix.Spelldust.V1.Deck();

            List<CardConfiguration> cardConfigs = Factory.GetAllCards();

            while (deck.Cards.Count < Spelldust.Game.Deck.MAX_CARDS_IN_DECK)
            {
                // if we ran out of cards, stop
                if (cardConfigs.Count == 0)
                {
                    break;
                }

                CardConfiguration cardConfig = cardConfigs[UnityEngine.Random.Range(0, cardConfigs.Count)];

                cardConfigs.Remove(cardConfig);

                var cardState = Factory.GetState(cardConfig.Identifier);

                if (Factory.CanAllocateCard(cardConfig.Identifier))
                {
                    if (cardState == null || cardState.Current == ConfigStateEnum.EnabledConfigState)
                    {
                        deck.Cards.Add(new Card() { Identifier = cardConfig.Identifier, Level = 1 });
                    }
                }
            }

            return deck;
        }

        private void CastSpellRoutine()
        {
            // An aggressiveness below 0.01, including a missing one, is raised to 0.05.
            float bonusAggressiveness = MySummoner?.Internal?.Bot?.Aggresiveness ?? 0f;

            if (bonusAggressiveness < 0.01f)
            {
                bonusAggressiveness = 0.05f;
            }

            if (MySummoner?.Internal?.Bot != null)
            {
                castSpellTime = MySummoner.Internal.Bot.DelayBetweenAttacks;
            }

            if (bot.MatchInstance.IsMatchStarted)
            {
                if (bot != null)
                {
                    if (!bot.IsCasting())
                    {
                        bot.CastSpellCheck();
                    }
                }

                // The wait is castSpellTime × (1 + 1 / aggressiveness). Example: 1 with
                // aggressiveness 0.5 waits 3, while 1 with the 0.05 fallback waits 21.
                castSpell = BaseObject.Delay.Wait(castSpellTime + (castSpellTime / bonusAggressiveness), CastSpellRoutine);
            }
            else
            {
                // Once the match is not started, the chain stops and the flag is cleared so
                // PrepareBot can restart it.
                runningCoroutines = false;
            }
        }

        private void TriggerSpellRoutine()
        {
            if (bot.MatchInstance.IsMatchStarted)
            {
                if (bot != null)
                {
                    if (!bot.IsCasting())
                    {
                        bot.TriggerAbilitiesCheck();
                    }
                }

                // Reschedules at a fixed interval. While the bot is casting, the ability check is
                // skipped but the chain continues.
                triggerSpells = BaseObject.Delay.Wait(triggerSpellTime, TriggerSpellRoutine);
            }
            else
            {
                runningCoroutines = false;
            }
        }
    }
}
