/*
 * Base error holder whose ErrorMessage setter appends instead of replacing, joining messages with
 * a newline; HasError tests for non-whitespace text, and ClearErrorMessage resets it.
 */
using System;
using BrimerelFisher.Xcalibur.Localization;

namespace BrimerelFisher.Xcalibur.Service.Contract.DataModel
{
    public class SvcErrors : IErrors
    {
        private string _errorMessage;

        /// <summary>
        /// Protected, so instances come only from derived classes.
        /// </summary>
        protected SvcErrors()
        {
            _errorMessage = string.Empty;
        }

        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                // Example: setting "A" and then "B" leaves "A", Environment.NewLine, "B"; setting
                // null appends nothing.
                if (!string.IsNullOrWhiteSpace(_errorMessage))
                {
                    _errorMessage += Environment.NewLine;
                }

                _errorMessage += value;
            }
        }

        public bool HasError
        {
            get
            {
                return !string.IsNullOrWhiteSpace(ErrorMessage);
            }
        }

        public void ClearErrorMessage()
        {
            _errorMessage = string.Empty;
        }
    }
}
