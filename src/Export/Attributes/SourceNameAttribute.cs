/*
 * Attribute pairing a string key with a model Type; both can be set again after construction.
 */
using System;

namespace GaldaRex.Model.Export.Attributes
{
    public class SourceNameAttribute : Attribute
    {
        public string Key { get; set; }
        public Type Model { get; set; }

        public SourceNameAttribute(string key, Type model)
        {
            Key = key;
            Model = model;
        }
    }
}
