/*
 * Keeps one player's hand of at most MAX_CARDS_IN_HAND cards drawn at random from a private copy
 * of a spell deck, and raises OnNewCardDrawnCallback with the hand slot each time a slot changes.
 * Draws come from availableCards, a pool that is rebuilt as the deck minus the current hand only
 * once it runs empty, so cards already drawn stay out until the pool is used up. The deck must be
 * set through SpellDeck before ReplaceCard, DrawNewCard, ReplaceDeck or SetHand are used, because
 * refilling the pool reads deck.Cards. The static FillupDeckToMaxCardsInDeck builds a full deck
 * for a summoner from its chosen and unlocked cards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CynoNix.Spelldust.V1;
using SpelldustEnums = CynoNix.Spelldust;
using UnityEngine;
using Spelldust.Configuration;
using Serilog;

namespace Spelldust.Game
{
    public class Deck
    {
        /// <summary>
        /// These limits are public static fields, so changing them at runtime affects every Deck
        /// instance.
        /// </summary>
        public static int MAX_CARDS_IN_DECK = 9;
        public static int MAX_CARDS_IN_HAND = 5;
        public static int GAME_TIME = 3;
        /// <summary>
        /// Holds a clone of the assigned deck, so ReplaceDeck can edit its card list without
        /// touching the caller's object.
        /// </summary>
        private CynoNix.Spelldust.V1.Deck deck;

        public delegate void OnNewCardDrawn(int deckCardNumber, CynoNix.Spelldust.V1.Card card);
        public event OnNewCardDrawn OnNewCardDrawnCallback;

        private List<CynoNix.Spelldust.V1.Card> hand = new List<CynoNix.Spelldust.V1.Card>();
        /// <summary>
        /// Pool of cards left to draw from; once empty, UpdateAvailableCards refills it from the
        /// deck minus the cards in hand.
        /// </summary>
        private List<CynoNix.Spelldust.V1.Card> availableCards = new List<CynoNix.Spelldust.V1.Card>();

        public List<CynoNix.Spelldust.V1.Card> Hand
        {
            get
            {
                return hand;
            }
            set
            {
                SetHand(value);
            }
        }

        public CynoNix.Spelldust.V1.Deck SpellDeck
        {
            set
            {
                // The pool is cleared before the new hand is drawn, so no cards from a previous
                // deck can be drawn.
                deck = value.Clone();
                availableCards.Clear();
                DrawNewHand();
            }
            get
            {
                return deck;
            }
        }

        public void DrawNewHand()
        {
            hand.Clear();
            if (deck == null)
            {
                return;
            }
            // A deck with fewer cards than the hand limit yields a smaller hand, for example a
            // 3-card deck gives 3 draws.
            int count = Mathf.Min(MAX_CARDS_IN_HAND, deck.Cards.Count);
            for (int i = 0; i < count; i++)
            {
                hand.Add(GetNewCard());
                OnNewCardDrawnCallback?.Invoke(i, hand[i]);
            }

        }

        protected internal bool ReplaceCard(CynoNix.Spelldust.V1.Card oldCard, CynoNix.Spelldust.V1.Card newCard)
        {
            Log.Information("Trying to replace {@Card} with {@NewCard}", oldCard.Identifier, newCard.Identifier);
            if (hand.Count == 0)
            {
                return false;
            }
            int pos = FindCardInList(hand, oldCard.Identifier);
            Log.Information("Old card position: {@Pos}", pos);
            if (pos == -1)
            {
                return false;
            }
            // Refills the pool only if it is empty; the new card must be found in the pool, so a
            // card that is already in hand cannot be swapped in.
            UpdateAvailableCards(false);
            if (availableCards.Count == 0)
            {
                return false;
            }
            int newCardPos = FindCardInList(availableCards, newCard.Identifier);
            Log.Information("New card position: {@Pos}", newCardPos);
            if (newCardPos == -1)
            {
                return false;
            }
            // The chosen card leaves the pool; the replaced card goes back into the pool only at
            // the next refill.
            hand[pos] = availableCards[newCardPos];
            availableCards.RemoveAt(newCardPos);

            OnNewCardDrawnCallback?.Invoke(pos, hand[pos]);
            return true;
        }

        protected internal CynoNix.Spelldust.V1.Card DrawNewCard(CynoNix.Spelldust.V1.Card card)
        {
            if (hand.Count == 0)
            {

                return null;
            }
            int index = FindCardInList(hand, card.Identifier);
            if (index == -1)
            {
                Log.Information("Failed to find card " + card.Identifier + " in deck: " + string.Join(", ", hand.ConvertAll(input => input.Identifier.ToString())));

                return null;
            }
            // The played card is passed as lastResort, so if no other card is available the slot
            // keeps the same card and the callback still fires.
            hand[index] = GetNewCard(hand[index]);
            Log.Debug("Drew {Card} in place of {Played}", hand[index].Identifier, card.Identifier);
            OnNewCardDrawnCallback?.Invoke(index, hand[index]);

            return hand[index];

        }

        /// <summary>
        /// Returns a card picked uniformly from the pool and removes it from the pool, or
        /// lastResort when the pool is still empty after a refill.
        /// </summary>
        protected CynoNix.Spelldust.V1.Card GetNewCard(CynoNix.Spelldust.V1.Card lastResort = null)
        {
            UpdateAvailableCards();
            if (availableCards.Count == 0)
            {
                return lastResort;
            }
            int pos = UnityEngine.Random.Range(0, availableCards.Count);

            CynoNix.Spelldust.V1.Card ret = availableCards[pos];
            availableCards.RemoveAt(pos);

            return ret;
        }
        protected void UpdateAvailableCards(bool forceRefresh = false)
        {
            if (forceRefresh)
            {
                availableCards.Clear();
            }
            // Rebuilding excludes the cards in hand; Remove takes out one matching entry per card
            // in hand.
            if (availableCards.Count == 0)
            {
                availableCards.AddRange(deck.Cards);
                foreach (CynoNix.Spelldust.V1.Card card in hand)
                {
                    availableCards.Remove(card);
                }
            }
        }

        /// <summary>
        /// Rewrites the cloned deck's cards in place and forces a pool rebuild, so later draws use
        /// only the new list.
        /// </summary>
        public void ReplaceDeck(List<CynoNix.Spelldust.V1.Card> newDeck)
        {
            deck.Cards.Clear();
            foreach (CynoNix.Spelldust.V1.Card card in newDeck)
            {
                deck.Cards.Add(card);
            }
            UpdateAvailableCards(true);
        }

        public void SetHand(List<CynoNix.Spelldust.V1.Card> hand)
        {
            // Only slots that already exist are overwritten, so this never grows the hand; with 5
            // cards held and 3 given, slots 0 to 2 change and slots 3 and 4 keep their cards.
            int count = System.Math.Min(MAX_CARDS_IN_HAND, this.hand.Count);
            count = System.Math.Min(count, hand.Count);
            for (int i = 0; i < count; i++)
            {
                this.hand[i] = hand[i];
                OnNewCardDrawnCallback?.Invoke(i, hand[i]);
            }
            UpdateAvailableCards(true);
            Log.Information("Set hand: {@Hand}", hand.ConvertAll(input => input.Identifier));
        }

        /// <summary>
        /// Returns a new Deck built from the summoner's chosen deck, topped up at random from
        /// unlocked cards until it holds MAX_CARDS_IN_DECK cards or no candidates remain.
        /// </summary>
        public static CynoNix.Spelldust.V1.Deck FillupDeckToMaxCardsInDeck(CynoNix.Spelldust.V1.Summoner summoner)
        {
            CynoNix.Spelldust.V1.Deck deckClone = new CynoNix.Spelldust.V1.Deck(summoner.ChoosenDeck ?? new CynoNix.Spelldust.V1.Deck());

            if (deckClone.Cards.Count >= MAX_CARDS_IN_DECK)
            {
                return deckClone;
            }
            List<CynoNix.Spelldust.V1.Card> restCards = new List<CynoNix.Spelldust.V1.Card>(summoner.UnlockedDeck?.Cards ?? new CynoNix.Spelldust.V1.Deck().Cards);
            // Iterates backwards so RemoveAt does not skip entries; a card is dropped if it is
            // already in the deck, has a Count of 0, or has a configuration state other than
            // enabled.
            for (int i = restCards.Count - 1; i >= 0; i--)
            {
                var state = Spelldust.Configuration.Factory.GetState(restCards[i].Identifier);
                if (deckClone.Cards.Contains(restCards[i]) || restCards[i].Count == 0 || (state != null && state.Current != SpelldustEnums.V1.ConfigStateEnum.EnabledConfigState))
                {
                    restCards.RemoveAt(i);
                    continue;
                }
            }
            // Each pick is removed from restCards, so no unlocked card is added twice.
            for (int i = deckClone.Cards.Count; i < MAX_CARDS_IN_DECK; i++)
            {
                if (restCards.Count == 0)
                {
                    break;
                }
                var random = UnityEngine.Random.Range(0, restCards.Count);
                CynoNix.Spelldust.V1.Card card = restCards[random];
                restCards.RemoveAt(random);
                deckClone.Cards.Add(card);
            }

            return deckClone;
        }


        /// <summary>
        /// Linear search by identifier; returns the first match's index, or -1 if none is found.
        /// </summary>
        public int FindCardInList(List<CynoNix.Spelldust.V1.Card> cards, SpelldustEnums.V1.CardIdentifier id)
        {
            int i = 0;
            foreach (CynoNix.Spelldust.V1.Card card in cards)
            {
                if (card.Identifier == id)
                {
                    return i;
                }
                i++;
            }
            return -1;
        }
    }
}
