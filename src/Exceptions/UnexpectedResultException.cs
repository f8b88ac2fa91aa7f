/*
 * Exception whose only content is the caller-supplied reason message.
 */
using System;

namespace GenshinAssistant.Exceptions
{
    internal class UnexpectedResultException : Exception
    {
        public UnexpectedResultException(string reason) 
            : base(reason) { }
    }
}
