using System;
using System.Linq;

using Newtonsoft.Json;

namespace QuickScanToolModels.Extensions
{
    /// <summary>
    /// General helpers usable on any type.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// Used to compare enum values
        /// Example: if (x.In(1, 2, 3)) { ... }
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static bool In<T>(this T obj, params T[] args)
        {
            // Uses the default equality comparer. An empty args list always gives false.
            return args.Contains(obj);
        }

        /// <summary>
        /// Deep copy by a JSON round trip. Only members the serializer handles survive, and null
        /// input returns default(T).
        /// </summary>
        public static T Clone<T>(this T source)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
        }
    }
}
