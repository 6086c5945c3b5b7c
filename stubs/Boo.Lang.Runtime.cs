// Stand-in for the Boo.Lang runtime library that Unity ships: only what 3D Snake calls.
using System;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static bool ToBool(object value)
        {
            return value is bool ? (bool)value : value != null;
        }

        public static int UnboxInt32(object value)
        {
            return Convert.ToInt32(value);
        }

        public static bool EqualityOperator(object lhs, object rhs)
        {
            return object.Equals(lhs, rhs);
        }
    }
}
