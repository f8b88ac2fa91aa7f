/*
 * Exception for a failed lookup by name; its message includes the name of type T and the name that
 * failed.
 */
using System;

namespace GenshinAssistant.Exceptions
{
    internal class UnknownEntityException<T> : Exception
    {
        public UnknownEntityException(string name)
                    : base($"Failed to resolve {typeof(T).Name} by the name: {name}") { }
    }
}
