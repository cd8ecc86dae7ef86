// Stand-in for an outside assembly of the program: a sample as the acquisition service sends it.
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace BrimerelFisher.Foundation.Acquisition
{
    [DataContract(Namespace = "")]
    public class AcquisitionSample
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string SampleName { get; set; }

        /// <summary>
        /// This sample's data contract as XML.
        /// </summary>
        public string SerializedWcfDataContract
        {
            get
            {
                using (var writer = new StringWriter())
                {
                    using (var xml = XmlWriter.Create(writer))
                    {
                        new DataContractSerializer(typeof(AcquisitionSample)).WriteObject(xml, this);
                    }

                    return writer.ToString();
                }
            }
        }

        /// <summary>
        /// Reads a sample back from its data contract XML.
        /// </summary>
        public static AcquisitionSample Create(string serializedWcfDataContract)
        {
            using (var reader = XmlReader.Create(new StringReader(serializedWcfDataContract)))
            {
                return (AcquisitionSample)new DataContractSerializer(typeof(AcquisitionSample)).ReadObject(reader);
            }
        }
    }
}
