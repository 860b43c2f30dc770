/*
 * Collects named Stopwatch timestamps in a shared static list through CheckPoint. Final then logs
 * the total, a step-by-step chain and the slowest steps, and empties the list. CheckPoint must be
 * called at least once before Final, and the first checkpoint's name labels the total.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;


namespace Spelldust.Utils
{
    public static class PerfTimer
    {
        public static void CheckPoint(string name=null)
        {
            checkPoints.Add(new Tuple<string, long>(name, Stopwatch.GetTimestamp()));
        }

        public static void Final()
        {
            if(checkPoints.Count == 0)
            {
                Serilog.Log.Warning("PerfTimer::Final called without any checkpoints");
                return;
            }
            // Appending Finish guarantees at least two timestamps, so the total runs from the
            // first checkpoint to this call.
            checkPoints.Add(new Tuple<string, long>("Finish", Stopwatch.GetTimestamp()));

            if(!Stopwatch.IsHighResolution)
            {
                Serilog.Log.Warning("PerfTimer NOT using high precision timer!");
            }
            long totalTimeTick = checkPoints[checkPoints.Count - 1].Item2 - checkPoints[0].Item2;
            Serilog.Log.Information("PerfTimer:" + checkPoints[0].Item1 + " took:" + TicksToMilliseconds(totalTimeTick).ToString("0.000") +" ms");
            
            if (checkPoints.Count > 2)
            {
                List<Tuple<long, string>> individualCheckpoints = new List<Tuple<long, string>>();
                string cpString = GetCheckPointName(0);
                long groupingTime = 0;
                for (int i=0; i< checkPoints.Count - 1; i++)
                {
                    long tickDelta = checkPoints[i + 1].Item2 - checkPoints[i].Item2;
                    groupingTime += tickDelta;

                    // Steps under 0.05 ms are accumulated and printed together with the next
                    // longer step or with the final one: deltas of 0.01, 0.02 and 0.3 ms print as
                    // one 0.330 ms arrow ending at checkpoint 3.
                    if (i == checkPoints.Count-2 || TicksToMilliseconds(tickDelta) >= 0.05)
                    {

                        cpString += "->" + TicksToMilliseconds(groupingTime).ToString("0.000") + " ms->" + GetCheckPointName(i + 1);

                        groupingTime = 0;
                    }
                    individualCheckpoints.Add(new Tuple<long, string>(tickDelta, GetCheckPointName(i) + "->" + GetCheckPointName(i + 1) + "=" + TicksToMilliseconds(tickDelta).ToString("0.000")));
                }
                Serilog.Log.Information("PerfTimer Checkpoints: " + cpString);

                cpString = "";
                // Sorted by tick delta, largest first, so the loop below lists at most the ten
                // slowest steps.
                individualCheckpoints.Sort((Tuple<long, string> a, Tuple<long, string> b) => (int)(b.Item1 - a.Item1));
                for(int i=0; i< Math.Min(10, individualCheckpoints.Count); i++)
                {
                    if(i>0)
                    {
                        cpString += ",";
                    }
                    cpString += individualCheckpoints[i].Item2;
                }
                Serilog.Log.Information("PerfTimer Top checkpoints: " + cpString);
            }

            // Replacing the list starts the next measurement from an empty set of checkpoints.
            checkPoints = new List<Tuple<string, long>>();
        }

        static string GetCheckPointName(int index)
        {
            string str = null;
            // Unnamed checkpoints fall back to their index, and named ones keep the index as a
            // suffix, e.g. Load(2).
            if (string.IsNullOrEmpty(checkPoints[index].Item1))
            {
                str = "Checkpoint(" + index + ")";
            }
            else
            {
                str = checkPoints[index].Item1 + "(" + index + ")";
            }
            return str;
        }

        static float TicksToMilliseconds(long ticks)
        {
            // Stopwatch.Frequency is ticks per second, so 25,000 ticks at 10,000,000 Hz give 2.5
            // ms.
            return 1000.0f * ticks / Stopwatch.Frequency;
        }

        static List<Tuple<string,long>> checkPoints = new List<Tuple<string, long>>();
    }
}
