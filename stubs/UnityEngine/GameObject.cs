// Stand-in for UnityEngine.GameObject: a named, tagged holder of components, always with a Transform.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keptOnLoad;
        readonly bool isAsset;

        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name = "GameObject") : this(name, false) { }

        internal GameObject(string name, bool asset)
        {
            this.name = name;
            isAsset = asset;
            components.Add(new Transform { gameObject = this });
            if (!asset) Engine.objects.Add(this);
        }

        public Transform transform => (Transform)components[0];

        /// <summary>Adds the component; in a scene it is woken (Awake) at once and started next frame.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (!isAsset) Engine.Awaken(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
                if (c is T found) return found;
            return null;
        }

        public static GameObject Find(string name) => Engine.objects.Find(o => o.activeSelf && o.name == name);

        public void SetActive(bool value) => activeSelf = value;

        /// <summary>Calls the method on every script of this object that has it.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component c in components.ToArray())
                if (c is MonoBehaviour script && script) Engine.Call(script, methodName, value);
        }

        /// <summary>A scene copy: the same components with the same field values, references to the
        /// original's own parts pointing at the copy's.</summary>
        internal GameObject Clone((Vector3 position, Quaternion rotation)? pose)
        {
            var copy = new GameObject(name + "(Clone)") { tag = tag, activeSelf = activeSelf };
            copy.transform.position = pose?.position ?? transform.position;
            copy.transform.rotation = pose?.rotation ?? transform.rotation;
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance) { [this] = copy, [transform] = copy.transform };
            for (int i = 1; i < components.Count; i++)
            {
                var part = (Component)Activator.CreateInstance(components[i].GetType());
                part.gameObject = copy;
                copy.components.Add(part);
                map[components[i]] = part;
            }
            const BindingFlags fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (int i = 1; i < components.Count; i++)
                for (Type t = components[i].GetType(); t != typeof(Component); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(fields))
                    {
                        object value = f.GetValue(components[i]);
                        f.SetValue(copy.components[i], value != null && map.TryGetValue(value, out object mapped) ? mapped : value);
                    }
            for (int i = 1; i < copy.components.Count; i++) Engine.Awaken(copy.components[i]);
            return copy;
        }
    }
}
