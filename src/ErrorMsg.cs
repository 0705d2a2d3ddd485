/*
 * Application-specific exception that carries a message and, optionally, the exception that caused
 * it.
 */
namespace Finances
{
    using System;

    internal class ErrorMsg : ApplicationException
    {
        public ErrorMsg(string message) : base(message)
        {
        }

        public ErrorMsg(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
