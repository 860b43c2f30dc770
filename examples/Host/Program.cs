// The engine's part of a run: a log sink, the first scene's object with the start on it, and the
// frames, each one frame time long, until the match is over or a frame limit passes.
// Arguments (optional): seconds on the match clock, a folder for the sync debug logger's files.
using Serilog;
using Spelldust;
using Spelldust.Interfaces;
using UnityEngine;

Log.Logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.Console().CreateLogger();
var start = new GameObject("Start").AddComponent<Startup>();
if (args.Length > 0)
    start.MatchLength = float.Parse(args[0], System.Globalization.CultureInfo.InvariantCulture);
if (args.Length > 1)
    start.SyncLogFolder = args[1];
for (long frame = 0; frame < 10 * 60 * TimeManager.TargetFrameRate && !start.IsOver; frame++)
    Host.Step(TimeManager.TargetFrameTime);
Log.CloseAndFlush();
return start.IsOver ? 0 : 1;
