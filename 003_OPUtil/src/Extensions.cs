using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using System.Collections.ObjectModel;

namespace OP.Util
{
    public static class Extensions
    {
        /// <summary>
        /// Performs the specified action on each element of the specified collection.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source">A sequence whose elements to act on.</param>
        /// <param name="action">The <see cref="Action{T}"/> delegate to perform on each element of the sequence.</param>
        /// <example>l.ForEach(item => Console.WriteLine(item));</example>
        [DebuggerNonUserCode]
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            // Runs immediately, unlike deferred LINQ operators; a null source throws when the loop
            // starts.
            foreach (T item in source)
                action(item);
        }

        /// <summary>
        /// Performs the specified action on each element of the specified array.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source">A sequence whose elements to act on.</param>
        /// <param name="action">The <see cref="Action{T}"/> delegate to perform on each element of the sequence.</param>
        /// <example>l.ForEach(item => Console.WriteLine(item));</example>
        [DebuggerNonUserCode]
        public static void ForEach<T>(this T[] source, Action<T> action)
        {
            foreach (T item in source)
                action(item);
        }

        /// <summary>
        /// Extension method that transforms a given collection into an observable one.
        /// </summary>
        /// <typeparam name="T">The type of elements to be stored in the collection.</typeparam>
        /// <param name="thisCollection">The collection to be transormed.</param>
        /// <returns>An ObservableCollection object.</returns>
        [DebuggerNonUserCode]
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> thisCollection)
        {
            // Null input gives null, not an empty collection, so callers must still check the
            // result.
            if (thisCollection == null)
                return null;

            var newCollection = new ObservableCollection<T>();
            foreach (var element in thisCollection)
                newCollection.Add(element);

            return newCollection;
        }

        /// <summary>
        /// Tries to return the value of a child element with a given name within a given parent element.
        /// </summary>
        /// <param name="parentEl">The parent element.</param>
        /// <param name="elementName">The child element name.</param>
        /// <param name="defaultValue">The default value to return in case the child element does not exist.</param>
        /// <returns>The value of the child element with the given name on success; the default value otherwise.</returns>
        public static string TryGetElementValue(this XElement parentEl, string elementName, string defaultValue = null)
        {
            // A plain string converts to a name with no namespace, so a child in a namespace is
            // not found. An empty child element returns "", not the default.
            var element = parentEl.Element(elementName);
            if (element != null)
                return element.Value;

            return defaultValue;
        }

        /// <summary>
        /// Extension method that removes whitespaces from a given string.
        /// </summary>
        /// <param name="input">The string to be cleared from whitespaces.</param>
        /// <returns>The given string without whitespaces.</returns>
        public static string RemoveWhitespace(this string input)
        {
            // Drops every char for which Char.IsWhiteSpace is true, including tabs and line
            // breaks. Null input throws.
            return new string(input.ToCharArray().Where(c => !Char.IsWhiteSpace(c)).ToArray());
        }

        /// <summary>
        /// Extension method that filters a collection by distinct element.
        /// </summary>
        /// <typeparam name="TSource">The element type contained by the collection.</typeparam>
        /// <typeparam name="TKey">The key of the object that defines the element uniqueness.</typeparam>
        /// <param name="source">The collection of objects to be filteres.</param>
        /// <param name="keySelector">The object that defines the element uniqueness.</param>
        /// <returns>An enumeration of the filtered collection.</returns>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            // Keeps the first element seen for each key, in source order. Execution is deferred,
            // and each enumeration starts with a fresh key set.
            var knownKeys = new HashSet<TKey>();
            foreach (var element in source)
                if (knownKeys.Add(keySelector(element)))
                    yield return element;
        }

        /// <summary>
        /// Implements a custom "Except" where the result uses the objects from the first enumerable.
        /// </summary>
        /// <typeparam name="TA">The type of the objects in the source enumerable.</typeparam>
        /// <typeparam name="TB">The type of the objects in the second enumerable.</typeparam>
        /// <typeparam name="TK">The type of the key that is used to compare objects.</typeparam>
        /// <param name="a">The source enumerable.</param>
        /// <param name="b">The enumerable with objects to be removed from the return.</param>
        /// <param name="selectKeyA">A lambda selecting the key from the source enumerable.</param>
        /// <param name="selectKeyB">A lambda selecting the key from the second enumerable.</param>
        /// <param name="comparer">An optional comparer object for the keys.</param>
        /// <returns>An enumerable with objects from the first enumerable that are not in the second enumerable.</returns>
        public static IEnumerable<TA> ExceptCustom<TA, TB, TK>(this IEnumerable<TA> a, IEnumerable<TB> b, Func<TA, TK> selectKeyA, Func<TB, TK> selectKeyB, IEqualityComparer<TK> comparer = null)
        {
            // b is enumerated and projected again for every item of a, so the cost grows as
            // |a|×|b| and b must be re-enumerable. A null comparer means default key equality.
            return from aItem in a
                   where !b.Select(bItem => selectKeyB(bItem)).Contains(selectKeyA(aItem), comparer)
                   select aItem;
        }
    }
}
