// Stands in for the Unity engine and its Cinemachine package: the members the scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    public class SerializeField : Attribute { }
    public class SerializeReference : Attribute { }
    public class Transform { }
    public class GameObject
    {
        public List<MonoBehaviour> components = new();
        public Transform transform = new();
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
        /// <summary>
        /// Calls the method on each component that has it, and a name no component has is silently
        /// skipped here, whereas Unity by default logs an error when no receiver is found.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
    public class MonoBehaviour
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public bool TryGetComponent<T>(out T component)
        {
            component = gameObject.components.OfType<T>().FirstOrDefault();
            return component != null;
        }
    }
}

namespace Cinemachine
{
    public struct LensSettings { public float FieldOfView; }
    public class CinemachineVirtualCamera : MonoBehaviour { public LensSettings m_Lens; }
    public class CinemachineBrain : MonoBehaviour { public MonoBehaviour ActiveVirtualCamera { get; set; } }
    public class CinemachineTargetGroup : MonoBehaviour
    {
        public struct Target
        {
            public Transform target;
            public float radius;
            public float weight;
        }
        public Target[] m_Targets;
    }
}
