using System;

namespace GaldaRex.Gpl
{
    public enum TextTransformTypeEnum
    {
        Undefined,
        Lower,
        Upper,
        UcFirst
    }

    /// <summary>
    /// Declares how the web model binding transforms the text entered for a property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TextTransformAttribute : Attribute
    {
        public TextTransformTypeEnum Type { get; private set; }

        public TextTransformAttribute(TextTransformTypeEnum type)
        {
            Type = type;
        }
    }
}
