/*
 * Tests in-match deck dealing and drawing, filling a chosen deck from unlocked cards, mana
 * regeneration and casting, the match clock and TimeManager. PlayDeck exposes the protected draw
 * and replace methods of Deck so the tests can call them directly. Assigning SpellDeck deals the
 * hand at once, and the draw callback reports the slot of each card. The Mana and Clock tests add
 * components to fresh GameObjects and advance them with Host.Step after Host.Reset. The
 * TimeManager test swaps its static abstraction and offset and restores both in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CynoNix.Spelldust.V1;
using Spelldust.Game;
using Spelldust.Interfaces;
using UnityEngine;
using Xunit;
using Card = CynoNix.Spelldust.V1.Card;
using Cfg = CynoNix.Spelldust.V1.Configuration.Configuration;
using Deck = Spelldust.Game.Deck;
using Factory = Spelldust.Configuration.Factory;
using Summoner = CynoNix.Spelldust.V1.Summoner;
using V1Deck = CynoNix.Spelldust.V1.Deck;

[Collection("Match")]
public class DeckManaClockTests
{
    class PlayDeck : Deck
    {
        public Card Draw(Card c) => DrawNewCard(c);
        public bool Replace(Card oldCard, Card newCard) => ReplaceCard(oldCard, newCard);
    }

    /// <summary>
    /// Protobuf messages compare by value, so two calls with the same arguments give equal cards.
    /// </summary>
    static Card C(int id, uint count = 1) => new Card { Identifier = (CardIdentifier)id, Level = 1, Count = count };

    /// <summary>
    /// Builds a deck of n cards with identifiers 1 through n.
    /// </summary>
    static V1Deck Cards(int n) => new V1Deck { Cards = { Enumerable.Range(1, n).Select(i => C(i)) } };

    static PlayDeck Dealt(int n, List<int> slots = null)
    {
        var deck = new PlayDeck();
        // The null-conditional lets callers pass no slot list.
        deck.OnNewCardDrawnCallback += (slot, card) => slots?.Add(slot);
        deck.SpellDeck = Cards(n);
        return deck;
    }

    [Fact]
    public void DeckDealsAHandAndDrawsCardsNotInIt()
    {
        var slots = new List<int>();
        var deck = Dealt(6, slots);
        Assert.Equal(new[] { 0, 1, 2, 3, 4 }, slots);
        Assert.Equal(5, deck.Hand.Distinct().Count());
        // Six cards and a five-card hand leave exactly one card outside the hand, found by value
        // comparison.
        var rest = Cards(6).Cards.Except(deck.Hand).Single();
        var first = deck.Hand[0];

        // Drawing for the first card returns the only pool card, places it in slot 0 and reports
        // slot 0.
        Assert.Equal(rest, deck.Draw(first));
        Assert.Equal(rest, deck.Hand[0]);
        Assert.Equal(0, slots.Last());
        // The pool is refilled from the deck minus the hand, so the card played comes back next.
        Assert.Equal(first, deck.Draw(deck.Hand[1]));
        Assert.Equal(5, deck.Hand.Distinct().Count());
        // A card that is not in the hand draws nothing.
        Assert.Null(deck.Draw(C(99)));
    }

    [Fact]
    public void SmallDecksDealSmallHandsAndKeepThePlayedCard()
    {
        Assert.Equal(3, Dealt(3).Hand.Count);
        var deck = Dealt(5);
        var played = deck.Hand[2];
        // Five cards all fit in the hand, so the pool is empty and the played card itself is
        // returned.
        Assert.Equal(played, deck.Draw(played));
    }

    [Fact]
    public void ReplaceAndSetHandOverwriteSlotsFromThePool()
    {
        var deck = Dealt(7);
        var pool = Cards(7).Cards.Except(deck.Hand).ToList();
        var old = deck.Hand[3];
        // Replacing with a card already in the hand is refused.
        Assert.False(deck.Replace(old, deck.Hand[0]));
        Assert.True(deck.Replace(old, pool[1]));
        Assert.Equal(pool[1], deck.Hand[3]);

        // SetHand overwrites only the first two slots, and the hand keeps its five cards.
        deck.SetHand(new List<Card> { C(7), C(6) });
        Assert.Equal(5, deck.Hand.Count);
        Assert.Equal(C(7), deck.Hand[0]);
        Assert.Equal(C(6), deck.Hand[1]);
    }

    [Fact]
    public void FillupAddsUsableUnlockedCardsUpToNine()
    {
        var disabled = ConfigurationTests.CardCfg((CardIdentifier)20);
        disabled.State = new Cfg.Types.State { Current = ConfigStateEnum.DisabledConfigState };
        Factory.Setup(ConfigurationTests.Backend(disabled));
        // From the unlocked cards, 1 and 2 are already chosen, 10 has count 0 and 20 is disabled,
        // which leaves 21, 22, 23 and 11 for the three free places.
        var summoner = new Summoner { ChoosenDeck = Cards(6), UnlockedDeck = new V1Deck { Cards = { C(1), C(2), C(10, 0), C(20), C(21), C(22), C(23), C(11) } } };

        var full = Deck.FillupDeckToMaxCardsInDeck(summoner);

        Assert.Equal(9, full.Cards.Count);
        Assert.Equal(9, full.Cards.Distinct().Count());
        Assert.All(full.Cards.Skip(6), c => Assert.Contains((int)c.Identifier, new[] { 11, 21, 22, 23 }));
        // The summoner's chosen deck is left as it was; the filled deck is a separate result.
        Assert.Equal(6, summoner.ChoosenDeck.Cards.Count);
        // With nothing chosen, only cards 1 and 2 are usable, so the result stops at two cards,
        // short of nine.
        Assert.Equal(2, Deck.FillupDeckToMaxCardsInDeck(new Summoner { UnlockedDeck = new V1Deck { Cards = { C(1), C(10, 0), C(2) } } }).Cards.Count);
    }

    [Fact]
    public void ManaRegeneratesPerFrameUpToItsMaxAndPaysForCasts()
    {
        Host.Reset();
        var mana = new GameObject().AddComponent<Mana>();
        var whole = new List<uint>();
        mana.OnDiscreteManaUpdateCallback += whole.Add;

        Host.Step(1f); // Start sets the start value, then Update adds a second at 0.4 a second
        Assert.Equal(5.4f, mana.CurMana, 3);
        Assert.True(mana.Cast(3));
        // The failed cast takes nothing, so mana stays at 2.4.
        Assert.False(mana.Cast(3));
        Assert.Equal(2.4f, mana.CurMana, 3);
        Host.Step(2f);
        // Two seconds at 0.4 per second add 0.8 to 2.4.
        Assert.Equal(3.2f, mana.CurMana, 3);
        Host.Step(100f);
        // A long step stops at the maximum of 10.
        Assert.Equal(10f, mana.CurMana);
        Assert.True(mana.Cast(10));
        // The first report, 2, comes from the cast that dropped 5.4 to 2.4; 3 comes from
        // regeneration, 10 from the cap and 0 from the last cast.
        Assert.Equal(new uint[] { 2, 3, 10, 0 }, whole); // only whole numbers crossed
    }

    [Fact]
    public void ClockTicksEachSecondAndTimesOut()
    {
        Host.Reset();
        var clock = new GameObject().AddComponent<Spelldust.Game.Match.Clock>();
        clock.StartTime = 3;
        var ticks = new List<uint>();
        int timeouts = 0;
        clock.OnTick += c => ticks.Add(c.Ticks);
        clock.OnTimeOut += () => timeouts++;

        Host.Step(0.5f);
        Host.Step(0.5f);
        // The first tick comes only after two half steps add up to a full second, counting down
        // from 3 to 2.
        Assert.Equal(new uint[] { 2 }, ticks);
        Host.Step(1f);
        Host.Step(1f);
        Host.Step(1f);
        Assert.Equal(new uint[] { 2, 1, 0 }, ticks);
        Assert.True(clock.TimedOut);
        Assert.Equal(1, timeouts);
        // Reaching zero raises the timeout once and disables the clock, so it stops ticking.
        Assert.False(clock.enabled);
    }

    [Fact]
    public void ServerTicksMoveTheClock()
    {
        Host.Reset();
        var clock = new GameObject().AddComponent<Spelldust.Game.Match.Clock>();
        // Setting Ticks, as a server update does, moves the countdown directly.
        clock.Ticks = 100;
        Assert.Equal(100u, clock.Ticks);
        Host.Step(1f);
        Assert.Equal(99u, clock.Ticks);
        // StartTime reads 180 here although only Ticks was set.
        Assert.Equal(180f, clock.StartTime);
    }

    class FixedTime : TimeManager.TimeManagerAbstraction
    {
        public long LocalDateTimeInMilliseconds() => 5000;
        public DateTime LocalDateTime() => new DateTime(2020, 1, 1);
    }

    [Fact]
    public void TimeManagerAddsTheOffsetAndConvertsTimeToFrames()
    {
        // Both statics are saved here and restored in finally, so other tests see the previous
        // time source.
        var (saved, offset) = (TimeManager.Abstraction, TimeManager.LocalTimeOffset);
        try
        {
            TimeManager.Abstraction = null;
            TimeManager.LocalTimeOffset = 250;
            // With no abstraction the offset is not applied, and the result is 0.
            Assert.Equal(0, TimeManager.LocalDateTimeInMilliseconds);
            TimeManager.Abstraction = new FixedTime();
            // 5000 from the fixed source plus the 250 offset.
            Assert.Equal(5250, TimeManager.LocalDateTimeInMilliseconds);
            Assert.Equal(new DateTime(2020, 1, 1).AddMilliseconds(250), TimeManager.LocalDateTime);
        }
        finally
        {
            TimeManager.Abstraction = saved;
            TimeManager.LocalTimeOffset = offset;
        }
        Assert.Equal(2, TimeManager.TimeToFrames(0.05f)); // seconds round to the nearest frame
        Assert.Equal(1, TimeManager.TimeToFrames(50));    // milliseconds truncate
    }
}
