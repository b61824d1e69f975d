// A plain stand-in for the Unity engine: only the members that src/ calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute
    {
    }

    public class RequireComponent : Attribute
    {
        public RequireComponent(Type type)
        {
        }
    }

    public struct Color
    {
        public float r, g, b, a;
    }

    public struct Vector3
    {
        public float x, y, z;
    }

    public static class Time
    {
        public static float deltaTime = 0.02f;
    }

    public class Transform
    {
        public Vector3 position;

        public void Translate(float x, float y, float z)
        {
            position.x += x;
            position.y += y;
            position.z += z;
        }
    }

    public class MonoBehaviour
    {
        public Transform transform = new Transform();
        private Dictionary<Type, object> components = new Dictionary<Type, object>();

        // Made on first request, as RequireComponent guarantees it.
        public T GetComponent<T>()
        {
            if (!components.ContainsKey(typeof(T)))
            {
                components[typeof(T)] = Activator.CreateInstance<T>();
            }
            return (T)components[typeof(T)];
        }

        // How the host calls Awake and Update.
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public class ParticleSystem
    {
        public bool isPlaying;
        // A class, so a copy of main still writes here.
        public MainModule main = new MainModule();

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        public class MainModule
        {
            public Color startColor;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
        public Color color;
    }
}
