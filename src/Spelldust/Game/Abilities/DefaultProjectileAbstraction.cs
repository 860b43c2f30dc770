using UnityEngine;

namespace Spelldust.Game.Abilities
{
    /// <summary>
    /// The program's own projectile: a bare Projectile component on the container object. A
    /// presentation layer replaces it with Projectile.Abstraction.
    /// </summary>
    public class DefaultProjectileAbstraction : Projectile.ProjectileAbstraction
    {
        public Projectile NewProjectile(GameObject parent, Ability ability)
        {
            return parent.AddComponent<Projectile>();
        }
    }
}
