/*
 * Answer to a version check: whether the application version matches, an application URL, and an
 * OK or ERROR result with a message.
 */
using System;
using GaldaRex.Gpl.Classes;

namespace GaldaRex.Model.Extensions
{
    public class JsonVersionResponse
    {
        public Boolean ApplicationVersionMatch { get; set; }
        public String ApplicationUrl { get; set; }
        public ResultEnum Result { get; set; }
        public String ErrorMessage { get; set; }
        public enum ResultEnum : int
        {
            OK,
            ERROR
        }
    }
}
