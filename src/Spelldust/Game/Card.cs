using UnityEngine;

namespace Spelldust.Game
{
    /// <summary>
    /// The game side of a card in play: the base of Unit and Spell.
    /// </summary>
    public class Card : BaseObject
    {
        /// <summary>
        /// Joins the object to its match and summoner. The guid is a new one until a subclass
        /// takes one from the card.
        /// </summary>
        public virtual void Setup(Match.Instance match, Summoner summoner, CynoNix.Spelldust.V1.Card card, Vector3 pos, Quaternion rotation, Vector3 attackDir)
        {
            matchInstance = match;
            mySummoner = summoner;
            this.card = card;
            this.attackDir = attackDir;
            guid = System.Guid.NewGuid();
        }
    }
}
