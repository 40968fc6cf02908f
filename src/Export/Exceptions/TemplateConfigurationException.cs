/*
 * Exception carrying only a message, thrown by Validate when template settings conflict.
 */
using System;

namespace GaldaRex.Model.Export.Exceptions
{
    public class TemplateConfigurationException : Exception
    {
        public TemplateConfigurationException(string message) : base(message)
        {
        }
    }
}
