/*
 * Serializable exception whose two constructors, parameterless and message-plus-inner, both pass
 * straight to the base Exception.
 */
using System;

namespace wcGmoInteropWrapper
{
    [Serializable]
    public class ComRegistrationException: Exception
    {
        public ComRegistrationException()
            : base()
        { 
        }

        public ComRegistrationException(String message, Exception inner)
            : base(message, inner)
        { 
        }
    }
}
