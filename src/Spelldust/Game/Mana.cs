using UnityEngine;
using SpelldustEnums = CynoNix.Spelldust;
using Spelldust.Configuration;

namespace Spelldust.Game
{
    /// <summary>  
    /// Stores current and max mana values of a player during the game session as well as rate of mana growing.
    /// Provides attached callback methods like OnManaUpdated, other classes can assign to for handle mana updates.  
    /// Provides functions that increases/decreases  mana by specified value  
    /// </summary>  
    public class Mana : MonoBehaviour
    {
        public static float Max = 10;
        public static float Rate = 0.4f;
        public static float StartValue = 5;
        private float maxMana = 10;
        /// <summary>
        /// These start from the static values, and Awake overwrites rate and max, so later changes
        /// to the statics reach new instances.
        /// </summary>
        private float curMana = StartValue;
        private float manaRate = 0.4f;
        private float startMana = StartValue;

        public float MaxMana { get { return maxMana; } }
        public float CurMana { get { return curMana; } set { SetCurMana(value); } }
        public float ManaRate { get { return manaRate; } set { manaRate = value; } }
        public float StartMana { get { return startMana; } set { startMana = value; } }

        public delegate void OnManaUpdated(float newValue);
        public event OnManaUpdated OnManaUpdatedCallback;

        public delegate void OnDiscreteManaUpdated(uint newValue);
        public event OnDiscreteManaUpdated OnDiscreteManaUpdateCallback;

        // Use this for initialization  
        void Awake()
        {
            manaRate = Rate;
            maxMana = Max;
        }

        void Start()
        {
            SetCurMana(startMana);
        }

        public void Restart()
        {
            SetCurMana(startMana);
        }

        public bool Cast(float spellCost)
        {
            bool cast = false;

            // A failed cast leaves mana unchanged. A cost of exactly the current mana is allowed
            // and leaves 0.
            if (spellCost <= curMana)
            {
                SetCurMana(curMana - spellCost);
                cast = true;
            }

            return cast;
        }

        // Update is called once per frame  
        void Update()
        {

            if (curMana < maxMana)
            {
                SetCurMana(curMana + (Time.deltaTime * manaRate));
            }
        }

        private void SetCurMana(float newMana)
        {

            // The value is truncated before the change, so the discrete callback only fires when a
            // whole number is crossed. For example, 4.9 to 5.1 fires with 5.
            uint oldMana = (uint)curMana;

            curMana = newMana;

            // Cap mana at maxMana  
            if (curMana > maxMana)
            {
                curMana = maxMana;
            }

            OnManaUpdatedCallback?.Invoke(curMana);

            uint manaInt = (uint)curMana;

            if (manaInt != oldMana)
            {
                Serilog.Log.Debug("{Summoner} mana {Old} -> {New}", gameObject.name, oldMana, manaInt);
                OnDiscreteManaUpdateCallback?.Invoke(manaInt);
            }
        }

        public void FillManaBar()
        {
            SetCurMana(MaxMana);
        }
    }
}
