using UnityEngine;
using Factory = Spelldust.Configuration.Factory;

namespace Spelldust.Game
{
    /// <summary>
    /// A unit summoned by a minion card; one of a group that shares the card.
    /// </summary>
    public class Minion : Unit
    {
        /// <summary>
        /// Takes the guid at its group index (the server prepares one per member), then the card's
        /// configuration at the card's level.
        /// </summary>
        public override void Setup(Match.Instance match, Summoner summoner, CynoNix.Spelldust.V1.Card card, Vector3 pos, Quaternion rotation, Vector3 attackDir)
        {
            base.Setup(match, summoner, card, pos, rotation, attackDir);
            if (GroupIndex < card.Guid.Count)
            {
                guid = new System.Guid(card.Guid[GroupIndex].ToByteArray());
            }

            transform.position = pos;
            transform.rotation = rotation;
            SetConfiguration(new CynoNix.Spelldust.V1.Configuration.Configuration { Card = Factory.GetCardConfiguration(card.Identifier) }, card.Level);
        }

        /// <summary>
        /// Places group members on rings of six around the first one: each ring is spacing
        /// further out.
        /// </summary>
        public static Vector3 GetGroupOffset(int groupIndex, float spacing)
        {
            float angle = groupIndex * 60 * Mathf.Deg2Rad;
            return new Vector3(Mathf.Cos(angle), 0, Mathf.Sin(angle)) * (spacing * (groupIndex / 6 + 1));
        }
    }
}
