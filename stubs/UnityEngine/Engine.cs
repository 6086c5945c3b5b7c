// Stand-in for Unity's player loop: the scene, one frame at a time, driven by the start.
using System;

namespace UnityEngine
{
    public static class Engine
    {
        public static System.Collections.Generic.List<GameObject> scene = new System.Collections.Generic.List<GameObject>();
        public static Action<int> buildLevel;
        public static System.Collections.Generic.HashSet<KeyCode> keys = new System.Collections.Generic.HashSet<KeyCode>();
        public static Vector2? click;
        public static System.Collections.Generic.List<(string kind, Rect rect, string text)> drawn = new System.Collections.Generic.List<(string kind, Rect rect, string text)>();
        internal static int levelToLoad = -1;
        internal static System.Collections.Generic.List<UnityEngine.Object> destroyed = new System.Collections.Generic.List<UnityEngine.Object>();
        private static System.Collections.Generic.List<Coroutine> coroutines = new System.Collections.Generic.List<Coroutine>();

        public static void Frame()
        {
            if (Engine.levelToLoad >= 0)
            {
                int level = Engine.levelToLoad;
                Engine.levelToLoad = -1;
                Engine.destroyed.AddRange(Engine.scene);
                Engine.DestroyNow();
                Engine.coroutines.Clear();
                Engine.buildLevel(level);
            }
            foreach (MonoBehaviour behaviour in Engine.Behaviours())
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Engine.Send(behaviour, "Start");
                }
            }
            // Physics advances exactly once per frame by the fixed Time.deltaTime, and no
            // FixedUpdate message is sent in this stub. Unity calls FixedUpdate on its own fixed
            // timestep instead.
            Physics.Step();
            foreach (MonoBehaviour behaviour in Engine.Behaviours())
            {
                Engine.Send(behaviour, "Update");
            }
            foreach (Coroutine coroutine in Engine.coroutines.ToArray())
            {
                // Only destroying the owner stops a coroutine in this stub. In Unity, deactivating
                // the owner's GameObject also stops it, but here it keeps running while inactive.
                if (!coroutine.owner)
                {
                    Engine.coroutines.Remove(coroutine);
                }
                else if (!Engine.Waiting(coroutine.routine.Current))
                {
                    Engine.Resume(coroutine);
                }
            }
            Engine.drawn.Clear();
            // OnGUI runs once per frame in this stub, while Unity calls it once per GUI event,
            // several times a frame. The drawn list that Program.Screen and Aim read comes from
            // this single pass.
            foreach (MonoBehaviour behaviour in Engine.Behaviours())
            {
                Engine.Send(behaviour, "OnGUI");
            }
            Engine.click = null;
            Engine.DestroyNow();
            Time.time = Time.time + Time.deltaTime;
        }

        internal static System.Collections.Generic.List<GameObject> Live()
        {
            return Engine.scene.FindAll(gameObject => gameObject.active && gameObject);
        }

        internal static void SendAll(GameObject gameObject, string message, params object[] args)
        {
            foreach (Component component in gameObject.components.ToArray())
            {
                if (component is MonoBehaviour)
                {
                    Engine.Send((MonoBehaviour)component, message, args);
                }
            }
        }

        internal static void Send(MonoBehaviour behaviour, string message, params object[] args)
        {
            System.Reflection.MethodInfo method = behaviour.GetType().GetMethod(message, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (method != null)
            {
                object result = method.Invoke(behaviour, System.Reflection.BindingFlags.DoNotWrapExceptions, null, args, null);
                if (result is System.Collections.IEnumerator)
                {
                    Engine.StartCoroutine(behaviour, (System.Collections.IEnumerator)result);
                }
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, System.Collections.IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine();
            coroutine.owner = owner;
            coroutine.routine = routine;
            Engine.coroutines.Add(coroutine);
            Engine.Resume(coroutine);
            return coroutine;
        }

        private static bool Waiting(object yielded)
        {
            if (yielded is WaitForSeconds)
            {
                return Time.time + Time.deltaTime / 2 < ((WaitForSeconds)yielded).until;
            }
            return yielded is Coroutine && !((Coroutine)yielded).done;
        }

        private static void Resume(Coroutine coroutine)
        {
            if (!coroutine.routine.MoveNext())
            {
                coroutine.done = true;
                Engine.coroutines.Remove(coroutine);
            }
        }

        private static System.Collections.Generic.List<MonoBehaviour> Behaviours()
        {
            System.Collections.Generic.List<MonoBehaviour> behaviours = new System.Collections.Generic.List<MonoBehaviour>();
            foreach (GameObject gameObject in Engine.Live())
            {
                foreach (Component component in gameObject.components)
                {
                    if (component is MonoBehaviour)
                    {
                        behaviours.Add((MonoBehaviour)component);
                    }
                }
            }
            return behaviours;
        }

        private static void DestroyNow()
        {
            foreach (UnityEngine.Object value in Engine.destroyed)
            {
                value.destroyed = true;
                if (value is GameObject)
                {
                    Engine.scene.Remove((GameObject)value);
                    foreach (Component component in ((GameObject)value).components)
                    {
                        component.destroyed = true;
                    }
                }
            }
            Engine.destroyed.Clear();
        }
    }
}
