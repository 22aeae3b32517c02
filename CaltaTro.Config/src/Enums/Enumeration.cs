/*
 * Base type for class-based enumerations. A subclass declares its values as public static fields,
 * GetAll finds them by reflection, and FirstOrDefault and Where filter that set. Two values are
 * equal only when they have the same runtime type and equal Ids. Hashing uses Id alone, so values
 * of different subclasses that share an Id are unequal but have the same hash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace CaltaTro.Config.Enums
{
    public abstract class Enumeration<T> : IComparable
    {
        protected Enumeration(T id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Name { get; private set; }

        public T Id { get; private set; }

        public override string ToString()
        {
            return Name;
        }

        public static IEnumerable<E> GetAll<E>() where E : Enumeration<T>
        {
            // DeclaredOnly limits the search to fields declared on E itself; every such public
            // static field must hold an E, or Cast throws InvalidCastException. The result is
            // lazy, so the reflection runs again each time it is enumerated, and the order of
            // results follows GetFields, which is not specified.
            return typeof(E).GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                            .Select(f => f.GetValue(null))
                            .Cast<E>();
        }

        /// <summary>
        /// Returns null when no value matches, because E is a reference type.
        /// </summary>
        public static E FirstOrDefault<E>(Func<E, bool> predicate) where E : Enumeration<T>
        {
            return GetAll<E>().FirstOrDefault(predicate);
        }

        public static IEnumerable<E> Where<E>(Func<E, bool> predicate) where E : Enumeration<T>
        {
            return GetAll<E>().Where(predicate);
        }

        public override bool Equals(object obj)
        {
            // The pattern test also rejects null, so Equals(null) returns false.
            if (!(obj is Enumeration<T> other))
            {
                return false;
            }

            // Needed because subclasses share a base: DataSource.eCOAApp and DiaryStatus.Source
            // are both Enumeration<int> with Id 1, but they are not equal.
            var typeMatches = GetType().Equals(obj.GetType());
            var valueMatches = Id.Equals(other.Id);

            return typeMatches && valueMatches;
        }

        /// <summary>
        /// Consistent with Equals, because equal values always have equal Ids.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        /// <summary>
        /// Handles only Guid and int Ids, by turning Id into text and parsing it back. For example,
        /// DataSource.IRT (3) compared with Paper (4) returns a negative number. Casting other
        /// throws InvalidCastException for anything that is not an Enumeration&lt;T&gt;, and
        /// reading its Id throws NullReferenceException for null.
        /// </summary>
        public int CompareTo(object other)
        {
            if (typeof(T) == typeof(Guid))
            {
                return Guid.Parse(Id.ToString()).CompareTo(((Enumeration<T>)other).Id);
            }

            if (typeof(T) == typeof(int))
            {
                return int.Parse(Id.ToString()).CompareTo(((Enumeration<T>)other).Id);
            }

            // For any T other than Guid or int, every pair of values compares as equal.
            return 0;
        }
    }
}
