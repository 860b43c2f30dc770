/*
 * Checks two logging helpers against their exact output. The first is the sync logger, which
 * writes a general file plus one file per unit into a fresh temporary directory. The second is the
 * performance timer, whose checkpoint reports are caught by swapping the global Serilog logger for
 * an in-memory sink and putting the old one back afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using CynoNix.Spelldust.V1.Game;
using Google.Protobuf;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using Spelldust.Interfaces;
using Spelldust.Utils;
using UnityEngine;
using Xunit;
using BaseObject = Spelldust.Game.BaseObject;

[Collection("Match")]
public class LoggingTests
{
    [Fact]
    public void SyncLoggerWritesTheGeneralLogAndOneFilePerUnit()
    {
        Host.Reset();
        var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "/");
        var logger = new SyncDebugLogger { LogfilePath = dir };
        var unit = new GameObject().AddComponent<BaseObject>();
        unit.transform.position = new Vector3(1, 2, 3);
        var target = Guid.NewGuid();
        // fn is the frame-number prefix on every line, and no frame is stepped here, so it never
        // changes. at tags the unit with its guid, still the empty guid because it was never set
        // up, and its position to three decimals.
        string fn = "FN=" + TimeManager.CurrentFrameNumber + ":", at = "[" + Guid.Empty + "@<1.000, 2.000, 3.000>]";

        logger.LogGeneric("lost", "*"); // a broadcast reaches only files already open
        Assert.False(Directory.Exists(dir));
        logger.LogSpawned(unit);
        logger.LogAttack("melee", unit, null, 5);
        logger.LogSyncRequest(new SyncRequest { SyncGuids = { ByteString.CopyFrom(target.ToByteArray()) } });
        logger.LogGeneric("all", "*");
        logger.CloseFiles();

        var spawned = fn + "spawned" + at + "isUnit:False";
        var attack = fn + "attack(melee)" + at + "->[null]dmg=5";
        Assert.Equal(new[] { spawned, attack, fn + "syncRequest," + target, fn + "all" }, File.ReadAllLines(dir + "general.txt"));
        Assert.Equal(new[] { spawned, attack, fn + "all" }, File.ReadAllLines(dir + Guid.Empty + ".txt"));
        // There are only two files. The sync request goes to the general file alone, and the
        // attack's null target opens no file of its own.
        Assert.Equal(2, Directory.GetFiles(dir).Length);

        logger.LogGeneric("again"); // closed files are reopened empty
        logger.CloseFiles();
        Assert.Equal(new[] { fn + "again" }, File.ReadAllLines(dir + "general.txt"));
        Directory.Delete(dir, true);
    }

    class Sink : ILogEventSink
    {
        public readonly List<string> Lines = new List<string>();
        public void Emit(LogEvent e) => Lines.Add(e.RenderMessage());
    }

    [Fact]
    public void PerfTimerReportsTheCheckpointChainAndStartsOver()
    {
        // The old global logger is kept so that the finally block can restore it even if a timer
        // call throws.
        var (sink, saved) = (new Sink(), Log.Logger);
        Log.Logger = new LoggerConfiguration().WriteTo.Sink(sink).CreateLogger();
        try
        {
            PerfTimer.CheckPoint("load");
            Thread.Sleep(100);
            PerfTimer.CheckPoint();
            PerfTimer.Final();
            // The first Final clears the chain, so the second one finds no checkpoints and writes
            // the fourth line.
            PerfTimer.Final();
        }
        finally
        {
            Log.Logger = saved;
        }

        // Lines about timer precision are dropped, so the count covers only the chain reports.
        var lines = sink.Lines.Where(l => l.StartsWith("PerfTimer") && !l.Contains("precision")).ToList();
        Assert.Equal(4, lines.Count);
        Assert.Matches(@"^PerfTimer:load took:\d+\.\d{3} ms$", lines[0]);
        Assert.Matches(@"^PerfTimer Checkpoints: load\(0\)->\d+\.\d{3} ms->Checkpoint\(1\)->\d+\.\d{3} ms->Finish\(2\)$", lines[1]);
        Assert.Matches(@"^PerfTimer Top checkpoints: load\(0\)->Checkpoint\(1\)=\d+\.\d{3},Checkpoint\(1\)->Finish\(2\)=\d+\.\d{3}$", lines[2]);
        Assert.Equal("PerfTimer::Final called without any checkpoints", lines[3]);
    }
}
