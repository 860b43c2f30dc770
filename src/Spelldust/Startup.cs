using System;
using System.IO;
using System.Linq;
using CynoNix.Spelldust.V1;
using CynoNix.Spelldust.V1.Configuration;
using Google.Protobuf;
using Serilog;
using Spelldust.Bot;
using Spelldust.Game;
using Spelldust.Game.Match;
using Spelldust.Game.Network;
using Spelldust.Interfaces;
using Spelldust.Utils;
using UnityEngine;
using Factory = Spelldust.Configuration.Factory;
using Summoner = Spelldust.Game.Summoner;

namespace Spelldust
{
    /// <summary>
    /// The script of the first scene: on Start it loads the configuration and the match, and sets
    /// the match going with one summoner per side; the engine's frames then play it.
    /// </summary>
    public class Startup : MonoBehaviour
    {
        public string ConfigPath = Path.Combine(AppContext.BaseDirectory, "Data", "Configuration.json");
        public string MatchPath = Path.Combine(AppContext.BaseDirectory, "Data", "Match.json");
        /// <summary>
        /// Seconds on the match clock; 0 keeps the clock's own.
        /// </summary>
        public float MatchLength;
        /// <summary>
        /// Folder for the sync debug logger's files; none are written without it.
        /// </summary>
        public string SyncLogFolder;
        /// <summary>
        /// The game's server to play through (host, port, WebSocket or else TCP); empty plays
        /// offline. Online, only the summoner at LocalSummoner in the match gets its bot; the other
        /// one plays what the other program sends, and the match starts when that program is there.
        /// </summary>
        public string Server = "";
        public int Port;
        public bool WebSocket;
        public int LocalSummoner;
        public MatchConnection Connection { get; private set; }

        public Instance Match { get; private set; }
        public bool IsOver => Match != null && Match.IsMatchOver;

        /// <summary>
        /// The match's time: the frames played so far, counted from the start.
        /// </summary>
        private class FrameClock : TimeManager.TimeManagerAbstraction
        {
            private readonly DateTime start = DateTime.UtcNow;
            private readonly long firstFrame = TimeManager.CurrentFrameNumber;

            public DateTime LocalDateTime() => start.AddSeconds((TimeManager.CurrentFrameNumber - firstFrame) * (double)TimeManager.TargetFrameTime);

            public long LocalDateTimeInMilliseconds() => new DateTimeOffset(LocalDateTime()).ToUnixTimeMilliseconds();
        }

        private void Start()
        {
            TimeManager.Abstraction = new FrameClock();
            var config = JsonParser.Default.Parse<BackendConfiguration>(File.ReadAllText(ConfigPath));
            var players = JsonParser.Default.Parse<Summoners>(File.ReadAllText(MatchPath));
            Configure(config);

            Match = new GameObject("Match").AddComponent<Instance>();
            if (MatchLength > 0)
                Match.MatchClock.StartTime = MatchLength;
            if (SyncLogFolder != null)
                Match.SyncDebugLogger = new SyncDebugLogger { LogfilePath = SyncLogFolder + "/" };
            Match.OnMatchEnd += OnMatchEnd;

            var game = Factory.GetGameConfig();
            Summoner local = null;
            var points = new[] { game.LocalSpawnPoints["summoner"].ToVector3(), game.RemoteSpawnPoints["summoner"].ToVector3() };
            for (int team = 0; team < players.Summoners_.Count; team++)
            {
                var data = players.Summoners_[team];
                // The spawn point's right is the attack direction: toward the other side.
                var spawnPoint = new GameObject("SpawnPoint");
                spawnPoint.transform.position = points[team];
                spawnPoint.transform.LookAt(points[1 - team]);
                spawnPoint.transform.Rotate(new Vector3(0, -90, 0));

                var go = new GameObject(data.Name);
                var summoner = go.AddComponent<Summoner>();
                summoner.Setup(Match, (uint)team, data, spawnPoint);
                if (data.ChoosenDeck != null)
                    summoner.Deck.SpellDeck = data.ChoosenDeck;
                summoner.OnSpawn();
                if (Server.Length > 0 && team != LocalSummoner)
                    continue;
                local = summoner;
                if (data.Bot != null)
                    go.AddComponent<Opponent>().Init(Match);
            }

            Match.OnMatchStart += m => Log.Information("Match started: {Summoners}, {Seconds} s on the clock", players.Summoners_.Select(s => s.Name), Match.MatchClock.StartTime);
            if (Server.Length > 0)
                Connection = MatchConnection.Connect(Match, local, Server, Port, WebSocket);
            else
                Match.StartMatch();
        }

        /// <summary>
        /// Registers each configured card that has no type yet (a minion card to Minion, a spell
        /// card to Spell; blank prefab and sprite) and sets the configuration up.
        /// </summary>
        public static void Configure(BackendConfiguration config)
        {
            foreach (var card in config.Configurations.Configuration.Select(c => c.Card).Where(c => c != null && !Factory.CanAllocateCard(c.Identifier)))
            {
                if (card.Type == CardType.MinionCardType)
                    Factory.RegisterCard<Minion>(card.Identifier, null, "");
                else
                    Factory.RegisterCard<Spell>(card.Identifier, null, "");
            }
            Factory.Setup(config);
        }

        private void OnMatchEnd(Instance match)
        {
            var health = match.AllUnits.Values.OfType<Summoner>().Select(s => s + " " + s.Health.CurHealth);
            if (match.Winner != null)
                Log.Information("Match over at frame {Frame}: {Winner} wins ({Health})", TimeManager.CurrentFrameNumber, match.Winner, health);
            else
                Log.Information("Match over at frame {Frame}: time-out, no winner ({Health})", TimeManager.CurrentFrameNumber, health);
            match.SyncDebugLogger?.CloseFiles();
        }
    }
}
