using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace GaldaRex.Gpl.Attributes
{
    /// <summary>
    /// Resource key of the label of a class or member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = true)]
    public class ResourceKeyAttribute : Attribute
    {
        public string Key { get; private set; }

        public ResourceKeyAttribute(string key)
        {
            Key = key;
        }
    }

    public static class ResourceKeyHelper
    {
        /// <summary>
        /// The keys of all [ResourceKey] attributes on the member; empty when there are none.
        /// </summary>
        public static IEnumerable<string> GetResourceKeys(this MemberInfo member)
        {
            return Attribute.GetCustomAttributes(member, typeof(ResourceKeyAttribute), true)
                .Cast<ResourceKeyAttribute>()
                .Select(a => a.Key)
                .ToList();
        }
    }
}
