/*
 * Returns the EnumMemberAttribute Value declared on the member named by the value's ToString, or
 * null when no such member or attribute exists.
 */
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace QuickScanToolModels.Extensions
{
    public static class EnumExtensions
    {
        public static string GetValue<T>(this T enumVal)
        {
            var member = typeof(T).GetMember(enumVal.ToString()).FirstOrDefault();

            var attr = member?.GetCustomAttributes(false)
                .OfType<EnumMemberAttribute>()
                .FirstOrDefault();

            return attr?.Value;
        }
    }
}
