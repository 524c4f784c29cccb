/*
 * Makes deep copies in two ways: Clone round-trips a value through BinaryFormatter in memory,
 * while Copy walks public fields and settable properties by reflection and recurses into their
 * values. Clone needs a serializable type; Copy needs every reference type it meets to have a
 * public parameterless constructor.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;

namespace SOLRINIX.Bases.Controls
{
    public static class ObjectCopier
    {

        /// <summary>

        /// Perform a deep Copy of the object.

        /// </summary>

        /// <typeparam name="T">The type of object being copied.</typeparam>

        /// <param name="source">The object instance to copy.</param>

        /// <returns>The copied object.</returns>

        public static T Clone<T>(T source)
        {

            // The check uses the static type T, not the runtime type of source, and runs before
            // the null test, so a null of a non-serializable T still throws.
            if (!typeof(T).IsSerializable)
            {
                throw new ArgumentException("The type must be serializable.", "source");
            }

            // Don't serialize a null object, simply return the default for that object

            if (Object.ReferenceEquals(source, null))
            {

                return default(T);

            }



            IFormatter formatter = new BinaryFormatter();

            Stream stream = new MemoryStream();

            using (stream)
            {

                formatter.Serialize(stream, source);

                // Serialize leaves the position at the end of the stream, so it is rewound for
                // Deserialize to read from the first byte.
                stream.Seek(0, SeekOrigin.Begin);

                return (T)formatter.Deserialize(stream);

            }

        }

        public static object Copy(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            object ret;
            Type type = obj.GetType();
            // Value types come back as the same boxed object rather than being rebuilt member by
            // member.
            if (type.IsValueType)
            {
                ret = obj;
            }
            else
            {
                // Throws if the type has no public parameterless constructor.
                ret = Activator.CreateInstance(type);
                // GetMembers without flags yields public members only, so non-public state keeps
                // whatever the constructor set.
                MemberInfo[] members = obj.GetType().GetMembers();
                foreach (MemberInfo mi in members)
                {
                    if (mi.MemberType == MemberTypes.Field)
                    {
                        FieldInfo fi = (FieldInfo)mi;
                        object val = fi.GetValue(obj);
                        // ICloneable values use their own Clone, whose depth depends on that type;
                        // other values recurse into Copy.
                        if (val is ICloneable)
                        {
                            fi.SetValue(ret, ((ICloneable)val).Clone());
                        }
                        else
                        {
                            fi.SetValue(ret, Copy(val));
                        }
                    }
                    else if (mi.MemberType == MemberTypes.Property)
                    {
                        PropertyInfo pi = (PropertyInfo)mi;
                        MethodInfo mthod = pi.GetSetMethod(false);
                        // Only non-indexed properties with a public setter are copied, since
                        // indexers need arguments and read-only properties cannot be assigned.
                        if (mthod != null && pi.GetIndexParameters().Length == 0) //read only attributes don't need copy
                        {
                            object val = pi.GetValue(obj, null);
                            if (val is ICloneable)
                            {
                                pi.SetValue(ret, ((ICloneable)val).Clone(), null);
                            }
                            else
                            {
                                pi.SetValue(ret, Copy(val), null);
                            }
                        }
                    }
                }
            }
            return ret;
        }
    }
}
