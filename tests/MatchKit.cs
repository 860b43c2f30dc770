using System;
using System.IO;
using System.Linq;
using CynoNix.Spelldust.V1;
using CynoNix.Spelldust.V1.Configuration;
using Google.Protobuf;
using Spelldust.Configuration;
using Spelldust.Game;
using Spelldust.Game.Match;
using Spelldust.Interfaces;
using UnityEngine;
using Ability = Spelldust.Game.Ability;
using Cfg = CynoNix.Spelldust.V1.Configuration.Configuration;
using Factory = Spelldust.Configuration.Factory;
using Shape = CynoNix.V1.Shape;
using Summoner = Spelldust.Game.Summoner;
using V1 = CynoNix.Spelldust.V1;
using CardConfiguration = CynoNix.Spelldust.V1.Configuration.CardConfiguration;

/// <summary>
/// Sets a match up as the program does: the shipped configuration (with a known arena and a small
/// agent size), each card registered by its type, a match, one summoner per side at x = -15 and 15
/// facing the other; and small card configurations for the tests that need their own values.
/// </summary>
static class Kit
{
    class FrameClock : TimeManager.TimeManagerAbstraction
    {
        public long LocalDateTimeInMilliseconds() => TimeManager.CurrentFrameNumber * 1000 / TimeManager.TargetFrameRate;
        public DateTime LocalDateTime() => DateTime.UnixEpoch.AddMilliseconds(LocalDateTimeInMilliseconds());
    }

    class StaticDelays : Ability
    {
        public static void Clear() => _delay.Clear();
    }

    public static BackendConfiguration Shipped()
    {
        var b = BackendConfiguration.Parser.ParseJson(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", "Configuration.json")));
        b.Configurations.Game.ArenaShape = new Shape { Box = new Shape.Types.Box { Depth = 40, Width = 40, Height = 4 } };
        b.Configurations.Game.Size[7] = 0.2f;
        return b;
    }

    public static Instance Match(BackendConfiguration b)
    {
        UnityEngine.Host.Reset();
        BaseObject.Delay = new Delay();
        StaticDelays.Clear();
        TimeManager.Abstraction = new FrameClock();
        Spelldust.Startup.Configure(b);
        return new GameObject("Match").AddComponent<Instance>();
    }

    public static V1.Summoner Data(uint level = 1, params CardIdentifier[] deck) => new V1.Summoner
    {
        Guid = ByteString.CopyFrom(Guid.NewGuid().ToByteArray()),
        Level = level,
        ChoosenDeck = new V1.Deck { Cards = { deck.Select(id => new V1.Card { Identifier = id, Level = 1 }) } },
    };

    public static Summoner Side(Instance match, uint team, V1.Summoner data = null)
    {
        data ??= Data();
        var point = new GameObject("SpawnPoint");
        point.transform.position = new Vector3(team == 0 ? -15 : 15, 0, 0);
        point.transform.eulerAngles = new Vector3(0, team == 0 ? 0 : 180, 0);
        var s = new GameObject("Summoner").AddComponent<Summoner>();
        s.Setup(match, team, data, point);
        s.Deck.SpellDeck = data.ChoosenDeck;
        s.OnSpawn();
        return s;
    }

    /// <summary>A started match on the configuration with two default summoners.</summary>
    public static (Instance, Summoner, Summoner) Play(BackendConfiguration b)
    {
        var m = Match(b);
        var sides = (m, Side(m, 0), Side(m, 1));
        m.StartMatch();
        return sides;
    }

    /// <summary>Runs the engine's frames for the time; each one steps one match frame.</summary>
    public static void Run(float seconds)
    {
        for (long i = TimeManager.TimeToFrames(seconds); i > 0; i--)
            UnityEngine.Host.Step(TimeManager.TargetFrameTime);
    }

    /// <summary>Spawns the card as a received spawn for frame 0 does: created and joined on the next frame.</summary>
    public static BaseObject Put(Summoner s, CardIdentifier id, float x, float z = 0)
    {
        var card = new V1.Card { Identifier = id, Level = 1 };
        card.InitGuid();
        s.Spawn(card, new Vector3(x, 0, z), s.SpawnPoint.transform.rotation, 0);
        s.MatchInstance.StepFrame();
        return s.MatchInstance.AllObjects[new Guid(card.Guid[0].ToByteArray())];
    }

    public static V1.Property P(PropertyIdentifier id, float n) => new V1.Property { Identifier = id, Levels = { new Value { Number = n } } };

    public static AbilityProperty AP(PropertyIdentifier id, float n, Magnitude magnitude = Magnitude.InvalidMagnitude, int ttl = 0) =>
        new AbilityProperty { Value = P(id, n), Magnitude = magnitude, Ttl = ttl, Type = magnitude == 0 ? PropertyType.StandaloneProperty : PropertyType.ApplyProperty };

    public static AbilityProperty Area(float radius) =>
        new AbilityProperty { Value = new V1.Property { Identifier = PropertyIdentifier.AreaOfEffect, Levels = { new Value { Shape = new Shape { Sphere = new Shape.Types.Sphere { Radius = radius } } } } } };

    public static V1.Ability Ab(AbilityIdentifier id, Targets target, params AbilityProperty[] props) =>
        new V1.Ability { Identifier = id, Target = (uint)target, Properties = { props } };

    /// <summary>Triggered by the spawn, lasting ttl milliseconds.</summary>
    public static V1.Ability OnSpawn(this V1.Ability a, int ttl = 0)
    {
        a.Trigger = (uint)Trigger.OnSpawn;
        a.Ttl = ttl;
        return a;
    }

    public static V1.Ability Melee(float range, float speed, float damage) => Ab(AbilityIdentifier.MeleeAttack, HostileUnit,
        AP(PropertyIdentifier.GroundRange, range), AP(PropertyIdentifier.GroundAttackSpeed, speed), AP(PropertyIdentifier.GroundDamage, damage));

    public const Targets HostileMinion = Targets.HostileTarget | Targets.MinionTarget;
    public const Targets HostileUnit = HostileMinion | Targets.SummonerTarget;

    /// <summary>Adds or replaces the card; a minion gets 100 health and size 1.</summary>
    public static CardConfiguration Card(BackendConfiguration b, CardIdentifier id, CardType type, int cost, params V1.Ability[] abilities)
    {
        var card = new CardConfiguration { Identifier = id, Type = type, Cost = cost, Abilities = { abilities } };
        if (type == CardType.MinionCardType)
            card.Properties.Add(new[] { P(PropertyIdentifier.Health, 100), P(PropertyIdentifier.UnitSize, 1) });
        var list = b.Configurations.Configuration;
        foreach (var old in list.Where(c => c.Card?.Identifier == id).ToList())
            list.Remove(old);
        list.Add(new Cfg { Card = card });
        return card;
    }

    /// <summary>A minion (Stalker) that stands still and does nothing; it has a GroundSpeed to modify.</summary>
    public static void Dummy(BackendConfiguration b) =>
        Card(b, CardIdentifier.Stalker, CardType.MinionCardType, 1, Ab(AbilityIdentifier.Enhancement, 0)).Properties.Add(P(PropertyIdentifier.GroundSpeed, 2));
}
