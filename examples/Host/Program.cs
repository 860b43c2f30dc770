// The engine's part of a run: a log sink, the first scene's object with the start on it, and the
// frames until the match is over or a frame limit passes, offline each one frame time long.
// Arguments (optional): seconds on the match clock, a folder for the sync debug logger's files;
// to play online, --server HOST PORT tcp|wss LOCAL (the index of this program's summoner in the
// match), and each frame then takes the time since the previous one, as in the engine.
using System;
using Serilog;
using Spelldust;
using Spelldust.Interfaces;
using UnityEngine;

Log.Logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.Console().CreateLogger();
var start = new GameObject("Start").AddComponent<Startup>();
int online = Array.IndexOf(args, "--server");
if (online >= 0)
{
    start.Server = args[online + 1];
    start.Port = int.Parse(args[online + 2]);
    start.WebSocket = args[online + 3] == "wss";
    start.LocalSummoner = int.Parse(args[online + 4]);
    args = args[..online];
}
if (args.Length > 0)
    start.MatchLength = float.Parse(args[0], System.Globalization.CultureInfo.InvariantCulture);
if (args.Length > 1)
    start.SyncLogFolder = args[1];
var clock = System.Diagnostics.Stopwatch.StartNew();
for (long frame = 0; frame < 10 * 60 * TimeManager.TargetFrameRate && !start.IsOver; frame++)
{
    float frameTime = TimeManager.TargetFrameTime;
    if (online >= 0)
    {
        System.Threading.Thread.Sleep((int)Math.Max(0, 1000 / TimeManager.TargetFrameRate - clock.ElapsedMilliseconds));
        frameTime = (float)clock.Elapsed.TotalSeconds;
        clock.Restart();
    }
    Host.Step(frameTime);
}
Log.CloseAndFlush();
return start.IsOver ? 0 : 1;
