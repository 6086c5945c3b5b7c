// Stand-in for Unity's UnityEngine objects and components: only what 3D Snake and its start call.
using System;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static implicit operator bool(UnityEngine.Object value)
        {
            return value != null && !value.destroyed;
        }

        public static UnityEngine.Object Instantiate(UnityEngine.Object original, Vector3 position, Quaternion rotation)
        {
            // Only GameObjects can be copied here; any other Object fails the cast, though Unity
            // also clones components. The copy is active even if the original is not, and its
            // components are shallow copies still pointing at the original's objects, where Unity
            // remaps references within the copy.
            GameObject prefab = (GameObject)original;
            GameObject copy = new GameObject(prefab.name + "(Clone)");
            copy.tag = prefab.tag;
            copy.components.Clear();
            foreach (Component component in prefab.components)
            {
                copy.Attach(component.Copy());
            }
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }

        public static void Destroy(UnityEngine.Object value)
        {
            Engine.destroyed.Add(value);
        }
    }

    public class GameObject : UnityEngine.Object
    {
        public string tag = "Untagged";
        public bool active = true;
        internal System.Collections.Generic.List<Component> components = new System.Collections.Generic.List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            this.AddComponent(typeof(Transform));
            Engine.scene.Add(this);
        }

        public Transform transform
        {
            get
            {
                return this.GetComponent<Transform>();
            }
        }

        public Renderer renderer
        {
            get
            {
                return this.GetComponent<Renderer>();
            }
        }

        public Rigidbody rigidbody
        {
            get
            {
                return this.GetComponent<Rigidbody>();
            }
        }

        public Component AddComponent(string className)
        {
            Type type = typeof(Component).Assembly.GetType("UnityEngine." + className);
            foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = type ?? assembly.GetType(className);
            }
            return this.AddComponent(type);
        }

        public Component AddComponent(Type componentType)
        {
            return this.Attach((Component)Activator.CreateInstance(componentType));
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in this.components)
            {
                if (component is T)
                {
                    return (T)component;
                }
            }
            return null;
        }

        internal Component Attach(Component component)
        {
            component.gameObject = this;
            this.components.Add(component);
            if (component is MonoBehaviour)
            {
                // Awake is sent at once even when the GameObject is inactive, whereas Unity delays
                // it until the object first becomes active.
                Engine.Send((MonoBehaviour)component, "Awake");
            }
            return component;
        }
    }

    public class Component : UnityEngine.Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get
            {
                return this.gameObject.transform;
            }
        }

        public Renderer renderer
        {
            get
            {
                return this.gameObject.renderer;
            }
        }

        public AudioSource audio
        {
            get
            {
                return this.gameObject.GetComponent<AudioSource>();
            }
        }

        internal virtual Component Copy()
        {
            return (Component)this.MemberwiseClone();
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Quaternion rotation;

        public Vector3 eulerAngles
        {
            get
            {
                return this.rotation.eulerAngles;
            }
            set
            {
                this.rotation.eulerAngles = value;
            }
        }

        public void Translate(float x, float y, float z)
        {
            // Moves along world axes here, while Unity's Translate(x, y, z) moves relative to the
            // object's own rotation.
            this.position = this.position + new Vector3(x, y, z);
        }

        public void Rotate(Vector3 eulerAngles)
        {
            // Adds Euler angles axis by axis, whereas Unity composes the rotations, so results
            // differ when more than one axis turns.
            this.eulerAngles = this.eulerAngles + eulerAngles;
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public Coroutine StartCoroutine_Auto(System.Collections.IEnumerator routine)
        {
            return Engine.StartCoroutine(this, routine);
        }
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal System.Collections.IEnumerator routine;
        internal bool done;
    }

    public class WaitForSeconds
    {
        internal float until;

        public WaitForSeconds(float seconds)
        {
            this.until = Time.time + seconds;
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();

        internal override Component Copy()
        {
            Renderer copy = (Renderer)base.Copy();
            copy.material = new Material();
            copy.material.color = this.material.color;
            return copy;
        }
    }

    public class Material
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Collider : Component
    {
        public bool isTrigger;
    }

    public class MeshCollider : Collider
    {
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;
        public bool useGravity = true;
        public Vector3 velocity;

        public void AddForce(Vector3 force)
        {
            this.velocity = this.velocity + force * Time.deltaTime;
        }
    }

    public class AudioSource : Component
    {
        public float volume = 1;

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            Console.WriteLine("sound: " + clip.name + " at " + volumeScale);
        }
    }

    public class AudioClip : UnityEngine.Object
    {
    }

    public class GUIText : Component
    {
        public string text = string.Empty;
        public Color color = new Color(1, 1, 1, 1);
    }

    public class TextMesh : Component
    {
        public string text = string.Empty;
    }
}
