/*
 * MEF export attribute, allowed once per class, whose InitOrder value is published as export
 * metadata that importers read through IApplicationInitAttribute.
 */
using System;
using System.ComponentModel.Composition;
using BrimerelFisher.Xcalibur.Service.Contract;

namespace BrimerelFisher.Xcalibur.Service.Contract.Application
{
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ApplicationInitAttribute : ExportAttribute, IApplicationInitAttribute
    {
        public int InitOrder { get; }

        public ApplicationInitAttribute(int initOrder)
        {
            this.InitOrder = initOrder;
        }
    }
}
