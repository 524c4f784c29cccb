/*
 * A plain item with an id, a parent id and a name, whose equality is by value, so a clone equals
 * its original.
 */
using System;

namespace SOLRINIX.Bases.Controls
{
    /// <summary>
    /// 级联项: Id 与上级 Pid 组成列表和树。相等按 Id、Pid、Name 比较, 所以克隆的项可以从列表中移除。
    /// </summary>
    public class CascadeBase : ICloneable
    {
        public int Id { get; set; }
        public int Pid { get; set; }
        public string Name { get; set; }

        public object Clone()
        {
            // This is a shallow copy, so the clone's Name refers to the same string.
            return MemberwiseClone();
        }

        public override bool Equals(object obj)
        {
            CascadeBase other = obj as CascadeBase;
            return other != null && other.Id == Id && other.Pid == Pid && other.Name == Name;
        }

        public override int GetHashCode()
        {
            // Name is left out of the hash, and equal items still share Id and Pid; e.g. Id 3 and
            // Pid 1 give 3 ^ 65536 = 65539.
            return Id ^ (Pid << 16);
        }
    }
}
