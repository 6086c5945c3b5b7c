// Stand-in for Unity's UnityEngine services (GUI, input, physics, PlayerPrefs, the web page): only what 3D Snake and its start call.
using System;

namespace UnityEngine
{
    public enum KeyCode
    {
        UpArrow,
        DownArrow,
        RightArrow,
        LeftArrow
    }

    public static class Input
    {
        public static bool GetKey(KeyCode key)
        {
            return Engine.keys.Contains(key);
        }
    }

    public class GUIStyle
    {
    }

    public static class GUI
    {
        public static void Box(Rect position, string text)
        {
            Engine.drawn.Add(("box", position, text));
        }

        /// <summary>
        /// The style is ignored here; Unity draws the box with it.
        /// </summary>
        public static void Box(Rect position, string text, GUIStyle style)
        {
            GUI.Box(position, text);
        }

        public static bool Button(Rect position, string text)
        {
            Engine.drawn.Add(("button", position, text));
            return GUI.Clicked(position);
        }

        public static bool Button(Rect position, string text, GUIStyle style)
        {
            return GUI.Button(position, text);
        }

        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue)
        {
            Vector2? click = Engine.click;
            // Only a single click sets the value here, while Unity's slider can also be dragged.
            if (GUI.Clicked(position))
            {
                value = topValue + (bottomValue - topValue) * (click.Value.y - position.y) / position.height;
            }
            Engine.drawn.Add(("slider", position, value.ToString()));
            return value;
        }

        private static bool Clicked(Rect position)
        {
            if (Engine.click.HasValue && position.Contains(Engine.click.Value))
            {
                Engine.click = null;
                return true;
            }
            return false;
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live in a text file of key=value lines in the working directory, not in Unity's
        /// per-platform storage. A missing key reads as 0, as in Unity.
        /// </summary>
        private const string file = "PlayerPrefs.txt";

        public static float GetFloat(string key)
        {
            return float.Parse(PlayerPrefs.Get(key), System.Globalization.CultureInfo.InvariantCulture);
        }

        public static int GetInt(string key)
        {
            return int.Parse(PlayerPrefs.Get(key), System.Globalization.CultureInfo.InvariantCulture);
        }

        public static void SetFloat(string key, float value)
        {
            PlayerPrefs.Set(key, value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public static void SetInt(string key, int value)
        {
            PlayerPrefs.Set(key, value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        private static System.Collections.Generic.Dictionary<string, string> Read()
        {
            System.Collections.Generic.Dictionary<string, string> values = new System.Collections.Generic.Dictionary<string, string>();
            if (System.IO.File.Exists(PlayerPrefs.file))
            {
                foreach (string line in System.IO.File.ReadAllLines(PlayerPrefs.file))
                {
                    string[] pair = line.Split('=');
                    values[pair[0]] = pair[1];
                }
            }
            return values;
        }

        private static string Get(string key)
        {
            string value;
            return PlayerPrefs.Read().TryGetValue(key, out value) ? value : "0";
        }

        private static void Set(string key, string value)
        {
            System.Collections.Generic.Dictionary<string, string> values = PlayerPrefs.Read();
            string old;
            if (!values.TryGetValue(key, out old) || old != value)
            {
                values[key] = value;
                System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
                foreach (System.Collections.Generic.KeyValuePair<string, string> pair in values)
                {
                    lines.Add(pair.Key + "=" + pair.Value);
                }
                System.IO.File.WriteAllLines(PlayerPrefs.file, lines);
            }
        }
    }

    public static class Application
    {
        public static void LoadLevel(int index)
        {
            Engine.levelToLoad = index;
        }

        /// <summary>
        /// Both page calls only print a line here. In a Unity web player build they reach the
        /// hosting page's script.
        /// </summary>
        public static void ExternalEval(string script)
        {
            Console.WriteLine("page: " + script);
        }

        public static void ExternalCall(string functionName, params object[] args)
        {
            Console.WriteLine("page: " + functionName + "(" + string.Join(", ", args) + ")");
        }
    }

    public static class Physics
    {
        private static System.Collections.Generic.HashSet<(Collider, Collider)> touching = new System.Collections.Generic.HashSet<(Collider, Collider)>();

        public static Collider[] OverlapSphere(Vector3 position, float radius)
        {
            System.Collections.Generic.List<Collider> hits = new System.Collections.Generic.List<Collider>();
            foreach (Collider collider in Physics.Colliders())
            {
                // Each collider counts as an axis-aligned box sized by localScale, ignoring
                // rotation and shape, unlike Unity's real collider shapes.
                Vector3 half = collider.transform.localScale * 0.5f;
                Vector3 centre = collider.transform.position;
                float dx = Math.Max(Math.Abs(position.x - centre.x) - half.x, 0);
                float dy = Math.Max(Math.Abs(position.y - centre.y) - half.y, 0);
                float dz = Math.Max(Math.Abs(position.z - centre.z) - half.z, 0);
                if (dx * dx + dy * dy + dz * dz <= radius * radius)
                {
                    hits.Add(collider);
                }
            }
            return hits.ToArray();
        }

        internal static void Step()
        {
            foreach (GameObject gameObject in Engine.Live())
            {
                Rigidbody body = gameObject.rigidbody;
                if (body != null && !body.isKinematic)
                {
                    gameObject.transform.position = gameObject.transform.position + body.velocity * Time.deltaTime;
                }
            }
            System.Collections.Generic.List<Collider> colliders = Physics.Colliders();
            System.Collections.Generic.HashSet<(Collider, Collider)> now = new System.Collections.Generic.HashSet<(Collider, Collider)>();
            for (int i = 0; i < colliders.Count; i++)
            {
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    if (Physics.Overlap(colliders[i].transform, colliders[j].transform))
                    {
                        now.Add((colliders[i], colliders[j]));
                    }
                }
            }
            System.Collections.Generic.HashSet<(Collider, Collider)> before = Physics.touching;
            Physics.touching = now;
            // OnTriggerEnter goes to both objects of every newly overlapping pair, even when
            // neither collider is a trigger or has a Rigidbody, both of which Unity requires. No
            // stay, exit or collision messages are sent.
            foreach ((Collider, Collider) pair in now)
            {
                if (!before.Contains(pair))
                {
                    Engine.SendAll(pair.Item1.gameObject, "OnTriggerEnter", pair.Item2);
                    Engine.SendAll(pair.Item2.gameObject, "OnTriggerEnter", pair.Item1);
                }
            }
        }

        private static bool Overlap(Transform a, Transform b)
        {
            Vector3 reach = (a.localScale + b.localScale) * 0.5f;
            Vector3 gap = a.position - b.position;
            return Math.Abs(gap.x) < reach.x && Math.Abs(gap.y) < reach.y && Math.Abs(gap.z) < reach.z;
        }

        private static System.Collections.Generic.List<Collider> Colliders()
        {
            System.Collections.Generic.List<Collider> colliders = new System.Collections.Generic.List<Collider>();
            foreach (GameObject gameObject in Engine.Live())
            {
                Collider collider = gameObject.GetComponent<Collider>();
                if (collider != null)
                {
                    colliders.Add(collider);
                }
            }
            return colliders;
        }
    }
}
