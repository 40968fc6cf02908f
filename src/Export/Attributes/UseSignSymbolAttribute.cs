/*
 * Sealed attribute holding one flag, which is true when constructed without an argument.
 */
using System;

namespace GaldaRex.Model.Export.Attributes
{
    public sealed class UseSignSymbolAttribute : Attribute
    {
        public UseSignSymbolAttribute(bool use = true)
        {
            UseSignSymbol = use;
        }

        public bool UseSignSymbol { get; set; }
    }
}
