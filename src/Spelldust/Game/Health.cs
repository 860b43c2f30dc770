using UnityEngine;

namespace Spelldust.Game
{
    /// <summary>
    /// Tracks a unit's CurrentHealth property against its maximum and reports its death once.
    /// </summary>
    public class Health : MonoBehaviour
    {
        public delegate void OnDeathDelegate(Health health);
        public event OnDeathDelegate onDeathCallback;

        private Property currentHealth;
        private float maxHealth;
        private bool dead;

        public float CurHealth => currentHealth?.CurrentNumber ?? 0;
        public float MaxHealth => maxHealth;
        public float CurHealthPercentage => maxHealth > 0 ? CurHealth / maxHealth : 0;

        public bool IsDead()
        {
            return dead;
        }

        /// <summary>
        /// The maximum is the starting value unless SetMaxHealth set one before.
        /// </summary>
        public void Setup(Property currentHealth)
        {
            this.currentHealth = currentHealth;
            if (maxHealth <= 0)
            {
                maxHealth = currentHealth.CurrentNumber;
            }
        }

        public void SetMaxHealth(float max, bool fill)
        {
            maxHealth = max;
            if (fill && currentHealth != null)
            {
                currentHealth.SetNumber(max);
            }
        }

        /// <summary>
        /// Lowers CurrentHealth and returns whether it has reached 0; the caller then kills the
        /// unit, which sets it to 0.
        /// </summary>
        public bool Damage(float damage)
        {
            currentHealth.AddNumber(-damage);
            return CurHealth <= 0;
        }

        /// <summary>
        /// Empties the health and raises the death callback once. playAnimation is for the
        /// presentation, which this code does not have.
        /// </summary>
        public void Kill(bool playAnimation)
        {
            if (dead)
            {
                return;
            }

            dead = true;
            currentHealth?.SetNumber(0);
            onDeathCallback?.Invoke(this);
        }
    }
}
