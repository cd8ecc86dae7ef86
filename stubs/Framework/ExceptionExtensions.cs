// Stand-in for an outside assembly of the program: the text of an exception for an error message.
using System;
using System.Text;

namespace BrimerelFisher.Xcalibur.Framework.Extensions
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// The message and stack trace of the exception, then of each inner exception in turn.
        /// </summary>
        public static string ToMessageAndCompleteStacktrace(this Exception exception)
        {
            var text = new StringBuilder();
            for (var current = exception; current != null; current = current.InnerException)
            {
                text.AppendLine(current.Message);
                text.AppendLine(current.StackTrace);
            }

            return text.ToString();
        }
    }
}
