/*
 * Helpers that run delegates under guards. RetryMethodIfFalse repeats a call until it returns true
 * or its retries run out. The TryCatch overloads turn any exception into text on an IErrors holder
 * and return false or null. TryCatchMessageBox reports failures in a WPF message box, and
 * GetDescription maps an enum value to its Description text or its name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Threading;
using System.Windows;

using BrimerelFisher.Xcalibur.Framework.Extensions;
using BrimerelFisher.Xcalibur.Localization;

namespace BrimerelFisher.Xcalibur.Service.Contract.Extensions
{
    [ExcludeFromCodeCoverage]
    public static class Utilities
    {
        /// <summary>
        /// Example: numRetries 2 allows three attempts. Exceptions from the first two are swallowed
        /// and one from the third is rethrown. If all three return false, it sleeps three times and
        /// then returns false.
        /// </summary>
        public static bool RetryMethodIfFalse(Func<bool> method, int numRetries, int timeToWaitBeforeRetry)
        {
            do
            {
                try
                {
                    if (method())
                        return true;
                }
                catch (Exception)
                {
                    // numRetries is decremented only by the loop test, so it is 0 on the final
                    // attempt, and that attempt's exception escapes.
                    if (numRetries <= 0)
                        throw;
                }

                // Runs after a false result or a swallowed exception, including after the last
                // false attempt.
                Thread.Sleep(timeToWaitBeforeRetry);
            } while (numRetries-- > 0);

            return false;
        }

        /// <summary>
        /// Returns the delegate's result, or false if it throws. The exception text and full stack
        /// trace go to error.ErrorMessage without clearing it first, so with SvcErrors they are
        /// appended after earlier messages.
        /// </summary>
        public static bool TryCatch(Func<bool> method, IErrors error)
        {
            var retVal = false;
            try
            {
                retVal = method();
            }
            catch (RemotingException clrEx)
            {
                error.ErrorMessage = clrEx.ToMessageAndCompleteStacktrace();
            }
            catch (SocketException clrEx)
            {
                error.ErrorMessage = clrEx.ToMessageAndCompleteStacktrace();
            }
            catch (NullReferenceException clrEx)
            {
                error.ErrorMessage = clrEx.ToMessageAndCompleteStacktrace();
            }
            catch (Exception clrEx)
            {
                error.ErrorMessage = clrEx.ToMessageAndCompleteStacktrace();
            }
            return retVal;
        }

        /// <summary>
        /// Same guard for a delegate that receives the error holder so it can add its own messages.
        /// A null return can mean either a thrown exception or a null result.
        /// </summary>
        public static T TryCatch<T>(Func<IErrors, T> method, IErrors errors)
            where T : class
        {
            T retVal = default(T);
            try
            {
                retVal = method(errors);
            }
            catch (RemotingException clrEx)
            {
                errors.ErrorMessage = clrEx.ToMessageAndCompleteStacktrace();
            }
            catch (SocketException clrEx)
            {
                errors.ErrorMessage = clrEx.ToMessageAndCompleteStacktrace();
            }
            catch (NullReferenceException clrEx)
            {
                errors.ErrorMessage = clrEx.ToMessageAndCompleteStacktrace();
            }
            catch (Exception clrEx)
            {
                errors.ErrorMessage = clrEx.ToMessageAndCompleteStacktrace();
            }
            return retVal;
        }

        /// <summary>
        /// A null action gets a warning box instead of an exception. An exception from the action
        /// shows only its message, without a stack trace, and is then swallowed, so the caller
        /// carries on.
        /// </summary>
        public static void TryCatchMessageBox(Action method)
        {
            try
            {
                if (method == null)
                {
                    MessageBox.Show("The Action delegate cannot be empty.", AppStrings.ApplicationTitle,
                            MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    method();
                }
            }
            catch (Exception clrEx)
            {
                MessageBox.Show(clrEx.Message, AppStrings.ApplicationTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// The Description can be defined when expression such as data validation uses an enum.
        /// Data validation error message can be defined such that it displays the cultrue specific description of the enum value instead.
        /// Otherwise. the error generated in data validation reports invalid values.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            // Reads DescriptionAttribute from the enum field whose name matches the value; a flags
            // combination or an undefined value has no such field.
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
            if (attribute != null)
                return attribute.Description;

            // Example: a value with Description "Low" returns "Low", one without the attribute
            // returns its name, and an undefined value such as 42 returns "42".
            return value.ToString();
        }
    }
}
