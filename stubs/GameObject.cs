// Stand-in for the Unity engine's GameObject, Component, MonoBehaviour and Transform: only what
// src/ calls and what the start needs to create objects.
using System;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public Transform transform;
        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            return component;
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        /// <summary>
        /// A new object starts at scale (1,1,1), as in the engine.
        /// </summary>
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
    }
}
