/*
 * Exception type that carries only a message, passed to the base Exception.
 */
using System;

namespace USBDM_Pelvatra_Utility.Exceptions
{
    public class ConfigurationException : Exception
    {
        public ConfigurationException(string msg)
            : base(msg)
        {
        }
    }
}
