// Stand-in for the UnityScript.Lang runtime library that Unity ships: only what 3D Snake calls.
using System;

namespace UnityScript.Lang
{
    public class Array
    {
        private System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();

        public object this[int index]
        {
            get
            {
                return this.items[index];
            }
            set
            {
                while (this.items.Count <= index)
                {
                    this.items.Add(null);
                }
                this.items[index] = value;
            }
        }

        public int length
        {
            get
            {
                return this.items.Count;
            }
        }

        public int push(object value)
        {
            this.items.Add(value);
            return this.items.Count;
        }

        public void splice(int index, int howMany)
        {
            this.items.RemoveRange(index, howMany);
        }
    }

    public static class Extensions
    {
        public static int get_length(System.Array array)
        {
            return array.Length;
        }
    }

    public static class UnityBuiltins
    {
        public static int parseInt(string value)
        {
            return int.Parse(value);
        }
    }
}
