/*
 * A distinct exception type with no members of its own; each constructor passes any message and
 * inner exception straight to Exception.
 */
using System;

namespace ZenbeRo
{
    public class DatasetObjectException : Exception
    {
        public DatasetObjectException()
        {
        }

        public DatasetObjectException(string message) : base(message)
        {
        }

        public DatasetObjectException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
