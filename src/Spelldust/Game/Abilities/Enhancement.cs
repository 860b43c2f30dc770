/*
 * Enhancement rescales changes to its owner's properties. When the owner is a unit, each of the
 * ability's properties hooks the owner's property with the same identifier, so every pending
 * change passes through ModifyFloat before it lands. Listeners receive both the original and the
 * modified change through OnEnhancedProperty.
 */
using System.Collections.Generic;
using CynoNix.Spelldust.V1;

namespace Spelldust.Game.Abilities
{
    public class Enhancement : Ability
    {
        static Enhancement()
        {
            Factory.RegisterAbility<Enhancement>(AbilityIdentifier.Enhancement);
        }

        public delegate void OnEnhancedPropertyDelegate(Property property, float original, float modified);
        public event OnEnhancedPropertyDelegate OnEnhancedProperty;

        public override void OnSpawn(List<BaseObject> objects)
        {
            // Owners that are not units get no hooks, so the ability has no effect on them.
            if (parent.IsUnit())
            {
                foreach (Property property in Properties)
                {
                    Property baseProperty = parent.FindProperty(property.Identifier, true, null);
                    if (baseProperty != null)
                    {
                        baseProperty.OnPropertyWillChangeNumber += (Property target, ref float diff) =>
                        {
                            float originalDiff = diff;

                            // diff is passed by ref, so the rewritten amount is what the owner's
                            // property actually applies.
                            diff = property.ModifyFloat(diff);
                            Serilog.Log.Debug("{Unit} Enhancement turns a {Property} change of {Original:0.#} into {Modified:0.#}", parent, target.Identifier, originalDiff, diff);

                            OnEnhancedProperty?.Invoke(target, originalDiff, diff);
                        };
                    }
                }
            }

            base.OnSpawn(objects);
        }
    }
}
