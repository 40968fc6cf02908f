/*
 * Marker attribute for methods, properties and fields; it holds no data.
 */
using System;

namespace GaldaRex.Model.Export.Attributes
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
    public class HideFromUiAttribute : Attribute
    {
    }
}
