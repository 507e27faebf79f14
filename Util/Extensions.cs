/*
 * Extension helpers for sequences, lists, strings and XML elements: running an action per item,
 * copying into an observable collection, reading a child element with a fallback, stripping
 * whitespace, keyed de-duplication and difference, and in-place or copying Fisher–Yates shuffles.
 * The list shuffle uses the shared static Random field. The sequence shuffle makes its own Random
 * on each call and works on a copy, leaving the source unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;

namespace OP.Util
{
    public static class Extensions
    {
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over these loops and go straight into the
        /// action.
        /// </summary>
        [DebuggerNonUserCode]
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source)
                action(item);
        }

        [DebuggerNonUserCode]
        public static void ForEach<T>(this T[] source, Action<T> action)
        {
            foreach (T item in source)
                action(item);
        }

        /// <summary>
        /// Stores an IEnumerable into a observable collection!
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="thisCollection"></param>
        [DebuggerNonUserCode]
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> thisCollection)
        {
            // A null source gives null, not an empty collection.
            if (thisCollection == null)
                return null;

            ObservableCollection<T> oc = new ObservableCollection<T>();
            foreach (T element in thisCollection)
            {
                oc.Add(element);
            }

            return oc;
        }

        public static string TryGetElementValue(this XElement parentEl, string elementName, string defaultValue = null)
        {
            // Only direct children with this name are checked, and the first match wins.
            XElement theEl = parentEl.Element(elementName);
            if (theEl != null)
            {
                return theEl.Value;
            }
            else
            {
                return defaultValue;
            }
        }

        private static Random rng = new Random();

        public static string RemoveWhitespace(this string input)
        {
            return new string(input.ToCharArray()
                .Where(c => !Char.IsWhiteSpace(c))
                .ToArray());
        }

        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            HashSet<TKey> knownKeys = new HashSet<TKey>();

            // Each pass over the result starts with its own set. The first element per key is kept.
            foreach (var element in source)
                if (knownKeys.Add(keySelector(element)))
                    yield return element;
        }

        public static IEnumerable<TA> ExceptCustom<TA, TB, TK>(
       this IEnumerable<TA> a,
       IEnumerable<TB> b,
       Func<TA, TK> selectKeyA,
       Func<TB, TK> selectKeyB,
       IEqualityComparer<TK> comparer = null)
        {
            // The query runs lazily, each time the result is enumerated, and the keys of b are
            // enumerated again for every element of a. A null comparer means default equality.
            return from aItem in a
                   where !b.Select(bItem => selectKeyB(bItem)).Contains(selectKeyA(aItem), comparer)
                   select aItem;
        }

        public static void Shuffle<T>(this IList<T> list)
        {
            // Fisher–Yates: n runs from Count-1 down to 1, and slot n is swapped with a random
            // slot k in 0..n. With 3 items, n=2 picks k in 0..2, then n=1 picks k in 0..1.
            int n = list.Count;
            while (n > 1)
            {
                n--;
                int k = rng.Next(n + 1);
                T value = list[k];
                list[k] = list[n];
                list[n] = value;
            }
        }
        public static IEnumerable<T> Shuffle<T>(this IEnumerable<T> source)
        {
            Random rng = new Random();
            List<T> buffer = source.ToList();
            int n = buffer.Count;
            while (n > 1)
            {
                n--;
                int k = rng.Next(n + 1);
                T value = buffer[k];
                buffer[k] = buffer[n];
                buffer[n] = value;
            }
            return buffer;
        }
    }
}
