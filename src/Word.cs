/*
 * Displays a falling word on a Text component whose letters are consumed from the front until it
 * is empty, at which point IsComplete is true. The Value setter keeps the stored string and the
 * upper-case on-screen text in step. Update moves the object down each frame unless paused, and
 * SetColor tints both the text and its particle system.
 */
using Localization;
using UnityEngine;
using UnityEngine.UI;

namespace Game
{
    [RequireComponent(typeof(Text))]
    public class Word : MonoBehaviour
    {
        //// References ////
        [SerializeField] private ParticleSystem particleSystem;
        [SerializeField] private FontForLanguage[] fonts;

        private Text text;

        //// Параметры слова ////
        private string value;
        public string Value {
            get { return value; }
            // Only the display is upper-cased, so GetFirstLetter returns the original case; Awake
            // must run first so that text is set.
            set { this.value = value; text.text = value.ToUpper(); }
        }

        //// Скорость падения ////
        private float fallSpeed;
        public float FallSpeed {
            get { return fallSpeed; }
            set { fallSpeed = value; }
        }

        public bool IsComplete {
            get { return Value.Length == 0; }
        }

        private bool pause;
        public bool Pause {
            get { return pause; }
            set { pause = value; }
        }

        //// Методы ////
        public void SetColor(Color color)
        {
            text.color = color;
            // Writing through this copied MainModule still changes the particle system.
            ParticleSystem.MainModule main = particleSystem.main;
            main.startColor = color;
        }

        public void ShowParticles()
        {
            particleSystem.Play();
        }

        public void HideParticles()
        {
            particleSystem.Stop();
        }

        //// Получение и обновление определённых аспектов слова ////
        public char GetFirstLetter()
        {
            // Throws on an empty Value, so check IsComplete first.
            return Value[0];
        }

        public void RemoveFirstLetter()
        {
            // For example, "cat" becomes "at", and the setter redraws it.
            Value = Value.Remove(0, 1);
        }

        //// Unity-встроенные ////
        private void Awake()
        {
            text = GetComponent<Text>();
        }

        private void Update()
        {
            if (!pause)
            {
                  // Multiplying by deltaTime makes fallSpeed units per second, applied in local
                  // space.
                  transform.Translate(0, -fallSpeed * Time.deltaTime, 0);
            }
        }
    }
}
