/*
 * Extension helpers for dictionary lookups, null-tolerant emptiness checks, copying sequences into
 * an ObservableCollection and capitalising a string's first letter.
 */
namespace NormeVan.Extensions {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    public static class Extensions {

        public static string Get(this IDictionary<string, string> pDict, string pKeyName) {
            // A missing key and a stored empty string both return string.Empty, so callers cannot
            // tell them apart.
            return pDict.ContainsKey(pKeyName) ? pDict[pKeyName] : string.Empty;
        }

        public static bool IsNullOrEmpty<T>(this IEnumerable<T> pSource) {
            return pSource == null || pSource.Any() == false ? true : false;
        }

        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> pEnumerableList) {
            if (pEnumerableList != null) {
                var c = new ObservableCollection<T>();
                foreach (var cur in pEnumerableList) {
                    c.Add(cur);
                }
                return c;
            }
            // A null source gives null, not an empty collection.
            return null;
        }

        public static string ToUpperFirstLetter(this string pSource) {
            if (string.IsNullOrEmpty(pSource)) {
                return string.Empty;
            }

            // ToUpper uses the current culture; for example, "van" becomes "Van".
            string c = pSource.Substring(0, 1).ToUpper();

            if (pSource.Length > 1) {
                return c + pSource.Substring(1);
            }
            return c;
        }
    }
}
