/*
 * Declares a typed publish/subscribe hub: subscribers register a callback per type under an id,
 * and raised events go to listed recipient kinds.
 */
using System;
using System.Collections.Generic;
using BrimerelFisher.Xcalibur.Service.Contract.ViExtDataContracts;

namespace BrimerelFisher.Xcalibur.Service.Contract
{
    public interface IMessageHub : IDisposable
    {
        void Subscribe<T>(string subscriberId, Action<object, DateTime> action);
        void Unsubscribe<T>(string subscriberId);
        void RaiseEvent<T>(T dataContractToBeSent, List<RecipientType> recipients);
    }
}
