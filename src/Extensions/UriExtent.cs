using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;

namespace BlazorParameter.Commons.Extensions {
    public static class UriExtent {
        public static Uri Combine(this Uri uri, Dictionary<string, string> queryParams, params string[] pathElements) {
            // Only the base path is kept, so any query or fragment on the base is dropped.
            // Trimming slashes lets the join below put exactly one separator between parts.
            List<string> resultElements = [uri.LocalPath.Trim('/')];

            foreach (string pathElement in pathElements) {
                // UrlEncode turns inner slashes into %2F, so each element stays a single segment;
                // its '+' for a space only means a space in a query, so a path gets %20.
                resultElements.Add(HttpUtility.UrlEncode(pathElement.Trim('/')).Replace("+", "%20"));
            }
            string query = "";
            if (queryParams != null) {
                // Only values are encoded; keys are used as given. An empty dictionary yields a
                // lone "?".
                IEnumerable<string> coll = queryParams.Select(q => $"{q.Key}={HttpUtility.UrlEncode(q.Value)}");

                query = $"?{string.Join("&", coll)}";
            }
            return new Uri(new Uri($"{uri.Scheme}://{uri.Authority}"), $"{string.Join("/", resultElements)}{query}");
        }

        public static Uri Combine(this Uri uri, params string[] pathElements) => uri.Combine(null, pathElements);
    }
}
