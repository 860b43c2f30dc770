/*
 * Declares the bot kinds and the casting and ability checks every bot implements.
 */
using System;
using CynoNix.Spelldust.V1;
using CynoNix.V1;
using RVO;
using Serilog;
using Spelldust;

namespace Spelldust.Bot
{
	public enum Type {
		Classic,
		Tutorial,
		Random
	}

	public interface Bot {
		void CastSpellCheck();
		void TriggerAbilitiesCheck();
		bool IsCasting();
	}
}
