/*
 * A separate Exception subclass that callers can catch by type; it adds no state, and every
 * constructor only forwards its arguments to the base.
 */
using System;

namespace ZenbeRo
{
    public class GraphDrawningException : Exception
    {

        public GraphDrawningException()
        {
        }

        public GraphDrawningException(string message) : base(message)
        {
        }

        public GraphDrawningException(string message, Exception inner) : base(message, inner)
        {
        }

    }
}
