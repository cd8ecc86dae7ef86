/*
 * Carries no fields; the event type alone is the signal.
 */
using System;

namespace BrimerelFisher.Xcalibur.Service.Contract.Events
{
    public class SequencePauseEventArgs : EventArgs
    {
    }
}
