using System;
using System.Linq;
using CynoNix.Spelldust.V1.Game;
using CynoNix.Spelldust.V1.Rpc;
using Google.Protobuf;
using Serilog;
using Spelldust.Interfaces;
using UnityEngine;

namespace Spelldust.Game.Network
{
    /// <summary>
    /// Joins an endpoint to a match. The local summoner's casts and clicks and the match's end go
    /// out as MatchData; MatchData from the other side is applied to the match. Once connected, it
    /// sends Init and, on its response, Ready; a Ready from the other side is answered with
    /// StartMatch, and the match starts on the first Ready or StartMatch that arrives.
    /// </summary>
    public class MatchConnection
    {
        public Endpoint Endpoint { get; }
        public Match.Instance Match { get; }
        public Summoner Local { get; }

        public MatchConnection(Match.Instance match, Summoner local, Endpoint endpoint)
        {
            Match = match;
            Local = local;
            Endpoint = endpoint;
            endpoint.Dispatcher = match.Dispatcher;
            // OnConnected comes on a socket thread; the handshake runs on the match's dispatcher.
            endpoint.OnConnected += ep => match.Dispatcher.Dispatch(() => ep.Send(new InitRequest(), response => ep.Send(new ReadyMessage())));
            endpoint.OnReadyMessage += message =>
            {
                endpoint.Send(new StartMatchMessage());
                Start();
            };
            endpoint.OnStartMatchMessage += message => Start();
            endpoint.OnMatchDataMessage += message => Apply(message.MatchData);

            match.OnCast += (summoner, card, pos, target, frame) =>
            {
                if (summoner == local)
                {
                    var cast = new CynoNix.Spelldust.V1.Game.Card { Cast = card, Position = pos.ToGPVector3(), Target = ToBytes(target) };
                    Send(new MatchData { Card = cast, Framenumber = frame });
                }
            };
            match.OnClick += unit =>
            {
                if (unit.MySummoner == local)
                {
                    Send(new MatchData { ClickGuid = ToBytes(unit.Guid) });
                }
            };
            match.OnMatchEnd += instance => Send(new MatchData { End = new End { Winner = ToBytes(instance.Winner?.Guid ?? Guid.Empty) } });
        }

        /// <summary>
        /// Creates a TCP or WebSocket endpoint to the server, joins it to the match and connects.
        /// </summary>
        public static MatchConnection Connect(Match.Instance match, Summoner local, string host, int port, bool webSocket)
        {
            var connection = new MatchConnection(match, local, webSocket ? new WebSocketEndpoint() : new TCPEndpoint());
            connection.Endpoint.Connect(host, port);
            return connection;
        }

        private void Start()
        {
            if (!Match.IsMatchStarted && !Match.IsMatchOver)
            {
                Match.StartMatch();
            }
        }

        private void Send(MatchData data)
        {
            data.Summoner = ToBytes(Local.Guid);
            data.Timestamp = TimeManager.LocalDateTimeInMilliseconds;
            if (data.Framenumber == 0)
            {
                data.Framenumber = TimeManager.CurrentFrameNumber;
            }
            Endpoint.Send(new MatchDataMessage { MatchData = data });
        }

        /// <summary>
        /// Applies a MatchData through the match: a card is spawned for its summoner at its frame,
        /// a click clicks the unit, a sync synchronizes each unit it lists, a hand or a new card
        /// sets the summoner's hand, and an end ends the match with its winner.
        /// </summary>
        public void Apply(MatchData data)
        {
            Log.Information("MatchData {@Command} from {@Summoner} for frame {@Frame} at frame {@Current}", data.CommandCase, ToGuid(data.Summoner), data.Framenumber, TimeManager.CurrentFrameNumber);
            var summoner = Match.FindUnit(ToGuid(data.Summoner)) as Summoner;
            switch (data.CommandCase)
            {
                case MatchData.CommandOneofCase.Card:
                    if (ToGuid(data.Card.Target) == Guid.Empty)
                        summoner.Spawn(data.Card.Cast, data.Card.Position.ToVector3(), summoner.SpawnPoint.transform.rotation, data.Framenumber);
                    else
                        summoner.Spawn(data.Card.Cast, ToGuid(data.Card.Target), data.Framenumber);
                    break;
                case MatchData.CommandOneofCase.ClickGuid:
                    var clicked = Match.FindUnit(ToGuid(data.ClickGuid));
                    if (clicked != null)
                        Match.Click(clicked);
                    break;
                case MatchData.CommandOneofCase.Sync:
                    foreach (var unit in data.Sync.Units)
                    {
                        var synced = Match.FindUnit(ToGuid(unit.Guid));
                        if (synced == null)
                            Match.SyncDebugLogger?.LogAddMissing(ToGuid(unit.Guid).ToString());
                        else
                            synced.Synchronize(unit, false);
                    }
                    break;
                case MatchData.CommandOneofCase.InitialHand:
                    summoner.Deck.SetHand(data.InitialHand.Cards.ToList());
                    break;
                case MatchData.CommandOneofCase.NewCard:
                    summoner.Deck.ReplaceCard(data.NewCard.OldCard, data.NewCard.NewCard);
                    break;
                case MatchData.CommandOneofCase.End:
                    Match.EndMatch(Match.FindUnit(ToGuid(data.End.Winner)) as Summoner);
                    break;
            }
        }

        private static ByteString ToBytes(Guid guid)
        {
            return ByteString.CopyFrom(guid.ToByteArray());
        }

        private static Guid ToGuid(ByteString bytes)
        {
            return bytes.IsEmpty ? Guid.Empty : new Guid(bytes.ToByteArray());
        }
    }
}
