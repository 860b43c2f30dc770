/*
 * Writes frame-stamped debug text logs of game object events and local-versus-server comparisons.
 * Each event method formats an object tag and the event data into one line. LogGeneric prefixes
 * the line with TimeManager's frame number and writes it. Most events are written twice: to the
 * general file and to a file named after the object's id. Files are opened lazily under
 * LogfilePath, flushed after every line and released by CloseFiles.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;

#pragma warning disable 0414

namespace Spelldust.Utils
{
    public class SyncDebugLogger
    {
        bool IsVerbose = false;
        /// <summary>
        /// Open writers keyed by file id; the empty id is the general log, and other ids come from
        /// GetUnitId or from literal names such as frametiming.
        /// </summary>
        private Dictionary<string, StreamWriter> logfiles = new Dictionary<string, StreamWriter>();

        /// <summary>
        /// Prefixed directly onto file names, so it must end with a directory separator.
        /// </summary>
        public string LogfilePath { get; set; } = "logs/";

        /// <summary>
        /// Verbose raises vector precision to five decimals and adds rotation to object tags. It
        /// also enables the frame timing, property, movement and look-at entries, which are skipped
        /// otherwise.
        /// </summary>
        public bool Verbose { get => IsVerbose; set => IsVerbose = value; }

		/// <summary>
		/// Opens a writer on the first use of an id; OpenOrCreate followed by SetLength(0)
		/// truncates any existing file, so each file starts empty when first opened.
		/// </summary>
		StreamWriter GetLogfile(string id="")
        {
            if(!logfiles.ContainsKey(id))
            {
                System.IO.Directory.CreateDirectory(LogfilePath);
                string logFilename;
                if (id.Length == 0)
                {
                    logFilename = LogfilePath + "general.txt";
                }
                else
                {
                    logFilename = LogfilePath + id + ".txt";
                }
                FileStream fileStream = new FileStream(logFilename, FileMode.OpenOrCreate);
                fileStream.SetLength(0);
                logfiles[id] = new StreamWriter(fileStream);
            }
            return logfiles[id];
        }

        /// <summary>
        /// The result doubles as a per-object file id: the Guid, then the card identifier or,
        /// failing that, Summoner for a summoner; null gives undefined.
        /// </summary>
        string GetUnitId(Game.BaseObject unit)
        {
            if(unit != null)
            {
                string id = unit.Guid.ToString();

                if (unit.Card != null)
                {
                    id += "|" + unit.Card.Identifier;
                }
                else if (unit.IsSummoner)
                {
                    id += "|Summoner";
                }
                return id;
            }
            return "undefined";
        }
        
        string Vector3ToString(UnityEngine.Vector3 vec)
        {
            string format = Verbose ? "0.00000" : "0.000";
            return "<" + vec.x.ToString(format) + ", " + vec.y.ToString(format) + ", " + vec.z.ToString(format) + ">";
        }

        string RotVector3ToString(UnityEngine.Vector3 rotVec)
        {
            string format = "0.0";
            return "<" + rotVec.x.ToString(format) + ", " + rotVec.y.ToString(format) + ", " + rotVec.z.ToString(format) + ">";
        }

        /// <summary>
        /// Builds the [id@position] tag used in log lines; verbose mode appends Euler angles at one
        /// decimal.
        /// </summary>
        string GetUnitIdAndPos(Game.BaseObject unit)
        {
            if (unit == null)
            {
                return "[null]";
            }
            else if (Verbose)
            {
                return "[" + GetUnitId(unit) + "@" + Vector3ToString(unit.transform.position) + "," + RotVector3ToString(unit.transform.eulerAngles) + "]";
            }
            else
            {
                return "[" + GetUnitId(unit) + "@" + Vector3ToString(unit.transform.position) + "]";
            }
        }

        /// <summary>
        /// Flushing before disposing the stream keeps buffered lines. Clearing the dictionary means
        /// a later log call reopens, and so truncates, the same file.
        /// </summary>
        public void CloseFiles()
        {
            foreach(var file in logfiles.Values)
            {
                file.Flush();
                file.BaseStream.Dispose();
            }
            logfiles.Clear();
        }

        public void LogGeneric(string logtext, string logfileId="")
        {
            // Every line starts with the current frame number, e.g. FN=120:killed[...], so files
            // can be lined up by frame.
            string logline = "FN=" + Interfaces.TimeManager.CurrentFrameNumber + ":" + logtext;
            // The * id writes to every file already open and never opens one, so it writes nothing
            // until some other call has opened a file.
            if (logfileId == "*")
            {
                foreach (var file in logfiles.Values)
                {
                    file.WriteLine(logline);
                    file.Flush();
                }
            }
            else
            {
                StreamWriter file = GetLogfile(logfileId);
                file.WriteLine(logline);
                // Flushing each line keeps the file current on disk even if CloseFiles is never
                // reached.
                file.Flush();
            }
        }

        /// <summary>
        /// Zero means there was no earlier frame, so the first verbose frame reports deltaTS=0;
        /// later frames at 5000 and 5033 ms report 33.
        /// </summary>
        long prevTimestamp = 0;
        public void LogFrameUpdate()
        {
            if (Verbose)
            {
                long deltaT = 0;
                long now = Interfaces.TimeManager.LocalDateTimeInMilliseconds;
                if (prevTimestamp > 0)
                {
                    deltaT = now - prevTimestamp;
                }
                prevTimestamp = now;
                // Frame timing goes to its own frametiming file only, not to the general log.
                LogGeneric("frameupdate,deltaTS=" + deltaT + ",TS=" + now + ",deltaT=" + UnityEngine.Time.deltaTime, "frametiming");
            }
        }

        public void LogSpawned(Game.BaseObject obj)
        {
            // obj is dereferenced for IsUnit, so unlike the tag helper this method needs a
            // non-null object; the line goes to both the general file and the object's file.
            string logline = "spawned" + GetUnitIdAndPos(obj) + "isUnit:" + obj.IsUnit();
            LogGeneric(logline);
            LogGeneric(logline, GetUnitId(obj));
        }

        public void LogClicked(Game.BaseObject obj)
        {
            string logline = "clicked" + GetUnitIdAndPos(obj);
            LogGeneric(logline);
            LogGeneric(logline, GetUnitId(obj));
        }

        public void LogAbilityActivated(Game.BaseObject obj, Game.Ability ability)
        {
            string logline = "activated(" + ability + ")" + GetUnitIdAndPos(obj);
            LogGeneric(logline);
            LogGeneric(logline, GetUnitId(obj));
        }

        public void LogKilled(Game.BaseObject obj)
        {
            string logline = "killed" + GetUnitIdAndPos(obj);
            LogGeneric(logline);
            LogGeneric(logline, GetUnitId(obj));
        }

        public void LogDestroyed(Game.BaseObject obj)
        {
            string logline = "destroyed" + GetUnitIdAndPos(obj);
            LogGeneric(logline);
            LogGeneric(logline, GetUnitId(obj));
        }

        public void LogDamage(Game.BaseObject obj, float damage)
        {
            // Health is read from obj at call time and the damage is appended after it, so obj
            // must be non-null.
            string logline = "dodamage" + GetUnitIdAndPos(obj) + "health=" + obj.Health.CurHealth + " -" + damage;
            LogGeneric(logline);
            LogGeneric(logline, GetUnitId(obj));
        }

        public void LogAttack(string attackType, Game.BaseObject attacker, Game.BaseObject target, float damage)
        {
            string logline = "attack(" + attackType + ")" + GetUnitIdAndPos(attacker) +  "->" + GetUnitIdAndPos(target) + "dmg=" + damage;
            LogGeneric(logline);
            // A null side still appears as [null] in the line, but only non-null sides get their
            // own file entry.
            if (attacker != null)
            {
                LogGeneric(logline, GetUnitId(attacker));
            }
            if (target != null)
            {
                LogGeneric(logline, GetUnitId(target));
            }
        }

        public void LogPropChange(Game.BaseObject obj, Game.Property prop)
        {
            if (Verbose)
            {
                // Property changes are recorded only in the object's own file, not in the general
                // log.
                string logline = "property" + GetUnitIdAndPos(obj) + prop.Identifier + "=" + prop.CurrentValue;
                LogGeneric(logline, GetUnitId(obj));
            }        
        }

        public void LogQuaternion(string desc, Game.BaseObject obj, UnityEngine.Quaternion quaternion)
        {
            string format = Verbose ? "0.00000" : "0.000";
            string logline = "quaternion("+desc+")<" + quaternion.x.ToString(format) + ", " + quaternion.y.ToString(format) + ", " + quaternion.z.ToString(format) + ", " + quaternion.w.ToString(format) + ">"+ ",Euler:" + RotVector3ToString(quaternion.eulerAngles);
            // Without an object the quaternion goes to the general file.
            if (obj != null)
            {
                LogGeneric(logline, GetUnitId(obj));
            }
            else
            {
                LogGeneric(logline);
            }
        }

        public void LogMovement(Game.BaseObject obj, UnityEngine.Vector3 oldPos, UnityEngine.Vector3 oldRot, bool isMoving)
        {
            if (Verbose)
            {
                string logline = "move" + GetUnitIdAndPos(obj) + "old=" + Vector3ToString(oldPos) + "," + RotVector3ToString(oldRot)+ "isMoving:" + isMoving;
                LogGeneric(logline, GetUnitId(obj));
            }        
        }

        public void LogLookAt(Game.BaseObject obj, UnityEngine.Vector3 oldRot)
        {
            if (Verbose)
            {
                string logline = "lookat" + GetUnitIdAndPos(obj) + "old=" + RotVector3ToString(oldRot);
                LogGeneric(logline, GetUnitId(obj));
            }        
        }

        public void LogHealthSync(Game.BaseObject obj, float actualHealth)
        {
            string logline = "healthSync" + GetUnitIdAndPos(obj) + "local:" + obj.Health.CurHealth + ",server:" + actualHealth;
            LogGeneric(logline);
            LogGeneric(logline, GetUnitId(obj));
        }

        public void LogPositionSync(Game.BaseObject obj, UnityEngine.Vector3 actualPos, UnityEngine.Vector3 actualRot)
        {
            // Distances between local and server state, printed with five significant digits: a
            // local position (1,0,0) against a server position (1,0,3) gives a pos diff of 3.
            float posDiff = (obj.transform.position - actualPos).magnitude;
            float rotDiff = (obj.transform.eulerAngles - actualRot).magnitude;

            string logline = "posSync" + GetUnitIdAndPos(obj) + "pos diff:" + posDiff.ToString("G5") + ",rot diff:" + rotDiff.ToString("G5") +
                ",local:" + Vector3ToString(obj.transform.position) + RotVector3ToString(obj.transform.eulerAngles) +
                ",server:" + Vector3ToString(actualPos) + RotVector3ToString(actualRot);
            LogGeneric(logline);
            LogGeneric(logline, GetUnitId(obj));
        }

        /// <summary>
        /// Only a Guid string is available here, so the entry goes to the general file alone.
        /// </summary>
        public void LogAddMissing(string objGuid)
        {
            string logline = "addmissing[" + objGuid + "]";
            LogGeneric(logline);
        }

        public void LogRemoveMissing(Game.BaseObject obj)
        {
            string logline = "removemissing" + GetUnitIdAndPos(obj);
            LogGeneric(logline);
            LogGeneric(logline, GetUnitId(obj));
        }

        public void LogAbortAbility(Game.BaseObject obj, Game.Ability ability)
        {
            string logline = "aborted(" + ability + ")" + GetUnitIdAndPos(obj);
            LogGeneric(logline);
            LogGeneric(logline, GetUnitId(obj));
        }

        public void LogSyncAbilityTarget(Game.BaseObject obj, Game.Ability ability, Game.BaseObject target)
        {
            string logline = "syncTarget(" + ability + ")" + GetUnitIdAndPos(obj)+", newTarget:"+GetUnitIdAndPos(target);
            LogGeneric(logline);
            LogGeneric(logline, GetUnitId(obj));
        }

        public void LogSyncRequest(CynoNix.Spelldust.V1.Game.SyncRequest syncRequestMsg)
        {
            string reqLine = "syncRequest";
            // An empty SyncGuids list requests every unit. Otherwise each entry's bytes become a
            // Guid for printing, which needs exactly 16 bytes.
            if (syncRequestMsg.SyncGuids.Count == 0)
            {
                reqLine += ",all units";
            }
            else
            {
                foreach (var byteGuid in syncRequestMsg.SyncGuids)
                {
                    reqLine += "," + (new Guid(byteGuid.ToByteArray())).ToString();
                }
            }
            LogGeneric(reqLine);
        }
    };
}
